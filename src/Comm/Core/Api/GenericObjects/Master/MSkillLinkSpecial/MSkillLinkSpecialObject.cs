using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MSkillLinkSpecial
{
	/// <summary>
	/// スキル(絆特技)マスタ情報
	/// </summary>
	[Serializable()]
	public class MSkillLinkSpecialObject
	{
		/// <summary>
		/// スキル(絆特技)ID
		/// </summary>
		[MessagePackMember(0)]
		public int skill_link_special_id { get; set; }

		/// <summary>
		/// スキル(絆特技)名ID
		/// </summary>
		[MessagePackMember(1)]
		public int skill_link_special_name_id { get; set; }

		/// <summary>
		/// スキル(絆特技)解説ID
		/// </summary>
		[MessagePackMember(2)]
		public int skill_link_special_explanation_id { get; set; }

		/// <summary>
		/// プログラムID
		/// </summary>
		[MessagePackMember(3)]
		public int program_id { get; set; }
	} // class MSkillLinkSpecialObject
} // namespace Comm.Core.Api.GenericObjects.Master.MSkillLinkSpecial
