using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MSkillAdlib
{
	/// <summary>
	/// スキル(アドリブ)マスタ情報
	/// </summary>
	[Serializable()]
	public class MSkillAdlibObject
	{
		/// <summary>
		/// スキル(アドリブ)ID
		/// </summary>
		[MessagePackMember(0)]
		public int skill_adlib_id { get; set; }

		/// <summary>
		/// スキル(アドリブ)名ID
		/// </summary>
		[MessagePackMember(1)]
		public int skill_adlib_name_id { get; set; }

		/// <summary>
		/// スキル(アドリブ)解説ID
		/// </summary>
		[MessagePackMember(2)]
		public int skill_adlib_explanation_id { get; set; }

	} // class MSkillAdlibObject
} // namespace Comm.Core.Api.GenericObjects.Master.MSkillAdlib
