using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MWorkspot
{
	/// <summary>
	/// ワークスポットマスタ
	/// </summary>
	[Serializable()]
	public class MWorkspotObject
	{
		/// <summary>
		/// ワークエリアID
		/// </summary>
		[MessagePackMember(0)]
		public int workarea_id { get; set; }

		/// <summary>
		/// ワークスポットID
		/// </summary>
		[MessagePackMember(1)]
		public int workspot_id { get; set; }

		/// <summary>
		/// ワークスポット名ID
		/// </summary>
		[MessagePackMember(2)]
		public int workspot_name_id { get; set; }

		/// <summary>
		/// スポットオープンランク
		/// </summary>
		[MessagePackMember(3)]
		public int spot_open_rank { get; set; }

		/// <summary>
		/// スタンバイ時間
		/// </summary>
		[MessagePackMember(4)]
		public int standby_time { get; set; }

		/// <summary>
		/// ランダム報酬項目情報
		/// </summary>
		[MessagePackMember(5)]
		public GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject random_reward_item { get; set; }

	} // class MWorkspotObject
} // namespace Comm.Core.Api.GenericObjects.Master.MWorkspot
