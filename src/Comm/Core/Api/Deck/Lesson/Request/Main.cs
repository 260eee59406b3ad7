/*
 * Request body carrying an array of lesson deck updates, one object per deck.
 */
using Comm;
namespace Comm.Core.Api.Deck.Lesson.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>デッキリスト
		//</summary>
		public Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject[]	deck_lesson {
				get;
				set;
		}
	}

}
