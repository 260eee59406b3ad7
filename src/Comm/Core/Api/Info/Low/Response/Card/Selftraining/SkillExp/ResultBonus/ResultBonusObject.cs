/*
 * Skill-experience normal and great bonuses, held as strings; this is the same shape as the
 * experience bonus type.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus {
	[Serializable]
	public class ResultBonusObject {
		public string normal { get; set; }

		public string great { get; set; }
	}
}
