/*
 * Lesson get payload that holds a single item save info object.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Lesson.Get.Response {
	public class Main {
		public Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; }
	}
}
