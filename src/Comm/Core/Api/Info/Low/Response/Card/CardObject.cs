/*
 * Groups the card tables from the low info response into five sections: parameters, bloom, special
 * training, self training and sales. Each section is a separate object that may be null.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Card {
	[Serializable]
	public class CardObject {
		public Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject param { get; set; }

		public Comm.Core.Api.Info.Low.Response.Card.Bloom.BloomObject bloom { get; set; }

		public Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject specialtraining { get; set; }

		public Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject selftraining { get; set; }

		public Comm.Core.Api.Info.Low.Response.Card.Sales.SalesObject sales { get; set; }
	}
}
