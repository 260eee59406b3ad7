using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MStoryBackstage
{
	/// <summary>
	/// ストーリー 裏 マスタ
	/// </summary>
	[Serializable()]
	public class MStoryBackstageObject
	{
		/// <summary>
		/// ストーリー 裏 ID
		/// </summary>
		[MessagePackMember(0)]
		public int backstage_id { get; set; }

		/// <summary>
		/// キャラ ID
		/// </summary>
		[MessagePackMember(1)]
		public int chara_id { get; set; }

		/// <summary>
		/// 公開開始日時
		/// </summary>
		[MessagePackMember(2)]
		public string op_date { get; set; }

	} // class MStoryBackstageObject
} // namespace Comm.Core.Api.GenericObjects.Master.MStoryBackstage
