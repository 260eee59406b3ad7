/*
 * coefficient is a string, not a number, so it must be converted before any arithmetic. card and
 * exclusive are int-to-int maps.
 */
using System;
using System.Collections.Generic;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Card.Selftraining.CoinCoefficient {
	[Serializable]
	public class CoinCoefficientObject {
		public string coefficient { get; set; }

		public Dictionary<int,int> card { get; set; }

		public Dictionary<int,int> exclusive { get; set; }
	}
}
