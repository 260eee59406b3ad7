/*
 * Lesson end payload: an int backstage open flag, four event info objects of one type for first
 * clear, mission achievement, all-mission achievement and clear, and item save info. Any of these
 * objects is null when it is not set.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Lesson.End.Response {
	public class Main {
		public int backstage_open_flag { get; set; }

		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject lesson_first_clear { get; set; }

		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject lesson_mission_achievement { get; set; }

		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject lesson_mission_all_achievement { get; set; }

		public Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject lesson_clear { get; set; }

		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; }
	}
}
