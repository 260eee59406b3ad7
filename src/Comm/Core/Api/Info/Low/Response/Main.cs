/*
 * Low info payload: a revision number with card tables, story progress, a subset of master data,
 * and a user extension value.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response {
	public class Main {
		public int low_revision { get; set; }

		public Comm.Core.Api.Info.Low.Response.Card.CardObject card { get; set; }

		public Comm.Core.Api.Info.Low.Response.Story.StoryObject story { get; set; }

		public Comm.Core.Api.Info.Low.Response.Master.MasterObject master { get; set; }

		public Comm.Core.Api.Info.Low.Response.User.UserObject user { get; set; }
	}
}
