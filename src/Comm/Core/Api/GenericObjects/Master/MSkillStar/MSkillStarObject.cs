using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MSkillStar
{
	/// <summary>
	/// スキル(スター)マスタ情報
	/// </summary>
	[Serializable()]
	public class MSkillStarObject
	{
		/// <summary>
		/// スキル(スター)ID
		/// </summary>
		[MessagePackMember(0)]
		public int skill_star_id { get; set; }

		/// <summary>
		/// スキル(スター)名ID
		/// </summary>
		[MessagePackMember(1)]
		public int skill_star_name_id { get; set; }

		/// <summary>
		/// スキル(スター)解説ID
		/// </summary>
		[MessagePackMember(2)]
		public int skill_star_explanation_id { get; set; }

	} // class MSkillStarObject
} // namespace Comm.Core.Api.GenericObjects.Master.MSkillStar
