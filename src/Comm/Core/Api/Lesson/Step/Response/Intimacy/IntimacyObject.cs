/*
 * Lists, for a lesson step, the card-catalog numbers unlocked at bond levels 1 through 5, one
 * Int32 per level, each 0 when unset.
 */
namespace Comm.Core.Api.Lesson.Step.Response.Intimacy
{
	public class IntimacyObject              
	{
		public IntimacyObject()              {}
		public System.Int32 card_no_1        { get; set; } // カード図鑑内連番(絆Lv1解放カード)
		public System.Int32 card_no_2        { get; set; } // カード図鑑内連番(絆Lv2解放カード)
		public System.Int32 card_no_3        { get; set; } // カード図鑑内連番(絆Lv3解放カード)
		public System.Int32 card_no_4        { get; set; } // カード図鑑内連番(絆Lv4解放カード)
		public System.Int32 card_no_5        { get; set; } // カード図鑑内連番(絆Lv5解放カード)
	}
}
