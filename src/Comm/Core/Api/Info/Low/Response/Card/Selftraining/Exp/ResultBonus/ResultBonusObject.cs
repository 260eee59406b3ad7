/*
 * Normal and great bonus values, both stored as strings rather than numbers.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Card.Selftraining.Exp.ResultBonus {
	[Serializable]
	public class ResultBonusObject {
		public string normal { get; set; }

		public string great { get; set; }
	}
}
