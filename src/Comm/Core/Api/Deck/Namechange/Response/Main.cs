/*
 * Body of the rename response, reached through Root.body: the user's lesson, performance, battle
 * and favorite decks, each in its own array.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Deck.Namechange.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>ユーザーデッキ 勉強
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[]	u_deck_lesson {
				// The workspot and karaoke decks, which the deck-get response returns, are not
				// among these four arrays.
				get;
				set;
		}

		///<summary>ユーザーデッキ 青春
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]	u_deck_performance {
				get;
				set;
		}

		///<summary>ユーザーデッキ 美技
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]	u_deck_battle {
				get;
				set;
		}

		///<summary>ユーザーデッキ お気に入り
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject[]	u_deck_favorite {
				get;
				set;
		}
	}

}
