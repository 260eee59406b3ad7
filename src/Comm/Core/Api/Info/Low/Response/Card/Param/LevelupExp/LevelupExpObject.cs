/*
 * Two int-to-int tables for level-up experience: a basic value and a level coefficient.
 */
using System;
using System.Collections.Generic;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp {
	[Serializable]
	public class LevelupExpObject {
		public Dictionary<int,int> basic_val { get; set; }

		public Dictionary<int,int> level_coefficient { get; set; }
	}
}
