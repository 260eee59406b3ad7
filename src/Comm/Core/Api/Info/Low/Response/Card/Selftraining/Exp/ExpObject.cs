/*
 * Self-training experience tables. attr_bonus and the carry_exp_coefficient values are strings,
 * while basic_val and exclusive are int maps. result_bonus holds the normal and great bonuses.
 */
using System;
using System.Collections.Generic;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Card.Selftraining.Exp {
	[Serializable]
	public class ExpObject {
		public string attr_bonus { get; set; }

		public Comm.Core.Api.Info.Low.Response.Card.Selftraining.Exp.ResultBonus.ResultBonusObject result_bonus { get; set; }

		public Dictionary<int,int> basic_val { get; set; }

		public Dictionary<int,string> carry_exp_coefficient { get; set; }

		public Dictionary<int,int> exclusive { get; set; }
	}
}
