/*
 * One item waiting in the present box, with its expiry and arrival dates kept as unparsed strings
 * and a nullable option id.
 */
namespace Comm.Core.Api.GenericObjects.User.UBox
{
	public class UBoxObject
	{
		public UBoxObject ()
		{
		}

		public int type { get; set; } /// ボックスアイテムタイプ 

		public int num { get; set; } /// ボックスアイテム数 

		public int? option_id { get; set; } /// ボックスオプションID 

		public long box_no { get; set; } /// ボックスNo 

		public string limit_date { get; set; } /// 受取期限日時 

		public string message { get; set; } /// メッセージ 

		public int new_flag { get; set; } /// NEWフラグ 

		public string in_date { get; set; } /// 受取リスト配信日時 

	}
}
