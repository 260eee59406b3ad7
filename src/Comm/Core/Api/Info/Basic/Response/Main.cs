/*
 * Basic info payload: a revision number plus the full master data object and the full user state
 * object.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Basic.Response {
	public class Main {
		public int basic_revision { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MasterObject master { get; set; }

		public Comm.Core.Api.GenericObjects.User.UserObject user { get; set; }
	}
}
