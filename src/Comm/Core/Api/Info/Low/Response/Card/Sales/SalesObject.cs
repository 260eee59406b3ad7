/*
 * Sales tables held as int-to-int maps: a basic value, a level coefficient and exclusive entries.
 */
using System;
using System.Collections.Generic;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Card.Sales {
	[Serializable]
	public class SalesObject {
		public Dictionary<int,int> basic_val { get; set; }

		public Dictionary<int,int> level_coefficient { get; set; }

		public Dictionary<int,int> exclusive { get; set; }
	}
}
