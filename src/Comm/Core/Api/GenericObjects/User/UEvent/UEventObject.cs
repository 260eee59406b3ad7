/*
 * A player's points for one event; the remaining points are nullable and the total is not.
 */
namespace Comm.Core.Api.GenericObjects.User.UEvent
{
	public class UEventObject
	{
		public UEventObject ()
		{
		}

		public int event_id { get; set; } /// イベントID 

		public long event_point { get; set; } /// イベント―ポイント 

		public long? remaining_event_point { get; set; } /// 残りイベントポイント 

	}
}
