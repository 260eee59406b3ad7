/*
 * Special-training tables: add_parameter maps int to int, and consume_coin maps each int key to an
 * int-to-int map.
 */
using System;
using System.Collections.Generic;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Card.Specialtraining {
	[Serializable]
	public class SpecialtrainingObject {
		public Dictionary<int,int> add_parameter { get; set; }

		public Dictionary<int,Dictionary<int,int>> consume_coin { get; set; }
	}
}
