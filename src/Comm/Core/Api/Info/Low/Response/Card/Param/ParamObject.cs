/*
 * Card parameter tables keyed by int: level and intimacy caps, level-up parameter additions,
 * nested level-up experience tables, and an int array per key for backstage episode intimacy.
 */
using System;
using System.Collections.Generic;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Card.Param {
	[Serializable]
	public class ParamObject {
		public Dictionary<int,int> level_max { get; set; }

		public Dictionary<int,int> intimacy_max { get; set; }

		public Dictionary<int,int[]> backstage_episode_intimacy { get; set; }

		public Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject levelup_exp { get; set; }

		public Dictionary<int,int> levelup_param_add { get; set; }
	}
}
