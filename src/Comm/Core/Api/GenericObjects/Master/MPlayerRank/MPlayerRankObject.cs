using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MPlayerRank
{
	/// <summary>
	/// プレイヤーランクマスタ
	/// </summary>
	[Serializable()]
	public class MPlayerRankObject
	{
		/// <summary>
		/// プレイヤーランク
		/// </summary>
		[MessagePackMember(0)]
		public int player_rank { get; set; }

		/// <summary>
		/// LP最大値
		/// </summary>
		[MessagePackMember(1)]
		public int lp_max { get; set; }

		/// <summary>
		/// フレンドリスト最大値
		/// </summary>
		[MessagePackMember(2)]
		public int friend_max { get; set; }

		/// <summary>
		/// 経験値
		/// </summary>
		[MessagePackMember(3)]
		public long exp { get; set; }

	} // class MPlayerRankObject
} // namespace Comm.Core.Api.GenericObjects.Master.MPlayerRank
