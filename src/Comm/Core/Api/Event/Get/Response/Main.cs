/*
 * Body of the event-get response, reached through Root.body: three arrays of user event data,
 * holding the kamepon sheet records, the event records and the kamepon records.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Event.Get.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>ユーザーイベント かめぽんシート
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]	u_event_kamepon_sheet {
				get;
				set;
		}

		///<summary>ユーザーイベント イベント
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]	u_event {
				// Each array has its own element type, and all of them read null if unset.
				get;
				set;
		}

		///<summary>ユーザーイベント かめぽん
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]	u_event_kamepon {
				get;
				set;
		}
	}

}
