using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MMypageBanner
{
	/// <summary>
	/// マイページバナーマスタ
	/// </summary>
	[Serializable()]
	public class MMypageBannerObject
	{
		/// <summary>
		/// バナーID
		/// </summary>
		[MessagePackMember(0)]
		public int banner_id { get; set; }

		/// <summary>
		/// 表示タイプ
		/// </summary>
		[MessagePackMember(1)]
		public int display_type { get; set; }

		/// <summary>
		/// 遷移タイプ
		/// </summary>
		[MessagePackMember(2)]
		public int transition_type { get; set; }

		/// <summary>
		/// 遷移先URL
		/// </summary>
		[MessagePackMember(3)]
		public string url { get; set; }

		/// <summary>
		/// 遷移先
		/// </summary>
		[MessagePackMember(4)]
		public long? transition_link { get; set; }

		/// <summary>
		/// バナー画像URL
		/// </summary>
		[MessagePackMember(5)]
		public string banner_url { get; set; }


	} // class MMypageBannerObject
} // namespace Comm.Core.Api.GenericObjects.Master.MMypageBanner
