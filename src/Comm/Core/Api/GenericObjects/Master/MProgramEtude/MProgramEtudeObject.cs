using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MProgramEtude
{
	/// <summary>
	/// プログラムエチュードマスタ
	/// </summary>
	[Serializable()]
	public class MProgramEtudeObject
	{
		/// <summary>
		/// プログラムID
		/// </summary>
		[MessagePackMember(0)]
		public int program_id { get; set; }

		/// <summary>
		/// エチュードID
		/// </summary>
		[MessagePackMember(1)]
		public int etude_id { get; set; }

		/// <summary>
		/// エチュード名ID
		/// </summary>
		[MessagePackMember(2)]
		public int etude_name_id { get; set; }

		/// <summary>
		/// ボスキャラのリソース番号
		/// </summary>
		[MessagePackMember(3)]
		public string boss_resource_string { get; set; }

		/// <summary>
		/// SDキャラ対象カードリスト
		/// </summary>
		[MessagePackMember(4)]
		public string[] sdchara_resource_list { get; set; }

		/// <summary>
		/// エチュードの最大Lv
		/// </summary>
		[MessagePackMember(5)]
		public int max_etude_level { get; set; }

		/// <summary>
		/// エチュード出現セリフID
		/// </summary>
		[MessagePackMember(6)]
		public int? appearance_serif_id { get; set; }

		/// <summary>
		/// エチュード討伐成功セリフID
		/// </summary>
		[MessagePackMember(7)]
		public int? defeat_serif_id { get; set; }

	} // class MProgramEtudeObject
} // namespace Comm.Core.Api.GenericObjects.Master.MProgramEtude
