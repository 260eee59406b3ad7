using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MSkillLink
{
	/// <summary>
	/// スキル(絆)マスタ情報
	/// </summary>
	[Serializable()]
	public class MSkillLinkObject
	{
		/// <summary>
		/// スキル(絆)ID
		/// </summary>
		[MessagePackMember(0)]
		public int skill_link_id { get; set; }

		/// <summary>
		/// スキル(絆)名ID
		/// </summary>
		[MessagePackMember(1)]
		public int skill_link_name_id { get; set; }

		/// <summary>
		/// スキル(絆)解説ID
		/// </summary>
		[MessagePackMember(2)]
		public int skill_link_explanation_id { get; set; }

	} // class MSkillLinkObject
} // namespace Comm.Core.Api.GenericObjects.Master.MSkillLink
