/*
 * Skill-experience tables: a result bonus object plus int-to-int maps for rarity coefficient and
 * exclusive entries.
 */
using System;
using System.Collections.Generic;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp {
	[Serializable]
	public class SkillExpObject {
		public Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject result_bonus { get; set; }

		public Dictionary<int,int> rarity_coefficient { get; set; }

		public Dictionary<int,int> exclusive { get; set; }
	}
}
