/*
 * One cross backstage entry for a player, with two card-obtained flags and a read flag, all stored
 * as int.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage {
	[Serializable]
	public class UStoryCrossBackstageObject {
		public int cross_backstage_id { get; set; }

		public int cross_card1_get_flag { get; set; }

		public int cross_card2_get_flag { get; set; }

		public int read_flag { get; set; }
	}
}
