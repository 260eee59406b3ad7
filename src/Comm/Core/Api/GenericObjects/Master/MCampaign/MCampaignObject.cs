using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MCampaign
{
	/// <summary>
	/// キャンペーンマスタ
	/// </summary>
	[Serializable()]
	public class MCampaignObject
	{
		/// <summary>
		/// キャンペーンID
		/// </summary>
		[MessagePackMember(0)]
		public int campaign_id { get; set; }

		/// <summary>
		/// キャンペーン対象
		/// </summary>
		[MessagePackMember(1)]
		public int campaign_target { get; set; }

		/// <summary>
		/// キャンペーン名ID
		/// </summary>
		[MessagePackMember(2)]
		public int? campaign_name_id { get; set; }

		/// <summary>
		/// キャンペーン詳細名ID
		/// </summary>
		[MessagePackMember(3)]
		public int? campaign_detail_name_id { get; set; }

		/// <summary>
		/// キャンペーン内容
		/// </summary>
		[MessagePackMember(4)]
		public int? campaign_type { get; set; }

		/// <summary>
		/// オプションID
		/// </summary>
		[MessagePackMember(5)]
		public int? option_id { get; set; }

		/// <summary>
		/// キャンペーン効果値
		/// </summary>
		[MessagePackMember(6)]
		public string campaign_effect { get; set; }

	} // class MCampaignObject
} // namespace Comm.Core.Api.GenericObjects.Master.MCampaign
