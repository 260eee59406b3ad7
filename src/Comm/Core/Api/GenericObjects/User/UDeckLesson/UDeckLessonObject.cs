/*
 * One lesson deck, shaped like the battle deck: five nullable card slots plus a main deck flag.
 */
namespace Comm.Core.Api.GenericObjects.User.UDeckLesson
{
	public class UDeckLessonObject
	{
		public UDeckLessonObject ()
		{
		}

		public int deck_no { get; set; } /// デッキNo 

		public string deck_name { get; set; } /// デッキ名 

		public long? card_no_1 { get; set; } 

		public long? card_no_2 { get; set; } 

		public long? card_no_3 { get; set; } 

		public long? card_no_4 { get; set; } 

		public long? card_no_5 { get; set; } 

		public int main_deck_flag { get; set; } /// メインデッキフラグ 

	}
}
