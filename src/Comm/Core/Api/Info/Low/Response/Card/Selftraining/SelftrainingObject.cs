/*
 * Bundles the three self-training tables, for coin coefficient, experience and skill experience.
 * Each is its own nested object and may be null.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Card.Selftraining {
	[Serializable]
	public class SelftrainingObject {
		public Comm.Core.Api.Info.Low.Response.Card.Selftraining.CoinCoefficient.CoinCoefficientObject coin_coefficient { get; set; }

		public Comm.Core.Api.Info.Low.Response.Card.Selftraining.Exp.ExpObject exp { get; set; }

		public Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.SkillExpObject skill_exp { get; set; }
	}
}
