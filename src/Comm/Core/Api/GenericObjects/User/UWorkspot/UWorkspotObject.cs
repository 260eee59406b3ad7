/*
 * One workspot entry per area and spot pair, with a new flag and limited_date kept as an unparsed
 * string.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User.UWorkspot {
	[Serializable]
	public class UWorkspotObject {
		public int workarea_id { get; set; }

		public int workspot_id { get; set; }

		public int new_flag { get; set; }

		public string limited_date { get; set; }
	}
}
