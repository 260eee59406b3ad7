/*
 * Body of the lesson-deck response, reached through Root.body; it returns the user's lesson decks
 * as an optional array, which is null when omitted.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Deck.Lesson.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>ユーザーデッキ 勉強
		///（省略可能）
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[]	u_deck_lesson {
				get;
				set;
		}
	}

}
