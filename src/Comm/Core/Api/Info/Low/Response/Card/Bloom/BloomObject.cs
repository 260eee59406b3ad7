/*
 * Int-keyed table of level additions, plus consume_coin, which maps each outer int key to an inner
 * int-to-int map.
 */
using System;
using System.Collections.Generic;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Card.Bloom {
	[Serializable]
	public class BloomObject {
		public Dictionary<int,int> add_level { get; set; }

		public Dictionary<int,Dictionary<int,int>> consume_coin { get; set; }
	}
}
