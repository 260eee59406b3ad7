/*
 * Count held for one kamepon id, keyed by event id and kamepon type.
 */
namespace Comm.Core.Api.GenericObjects.User.UEventKameponSheet
{
	public class UEventKameponSheetObject
	{
		public UEventKameponSheetObject ()
		{
		}

		public int event_id { get; set; } /// イベントID 

		public int kamepon_type { get; set; } /// カメポン種別 

		public int kamepon_id { get; set; } /// カメポンID 

		public int count { get; set; } /// 個数 

	}
}
