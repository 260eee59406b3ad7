using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MTitleBackground
{
	/// <summary>
	/// 称号背景マスタ
	/// </summary>
	[Serializable()]
	public class MTitleBackgroundObject
	{
		/// <summary>
		/// 称号背景ID
		/// </summary>
		[MessagePackMember(0)]
		public int title_background_id { get; set; }

		/// <summary>
		/// 称号背景リソース番号
		/// </summary>
		[MessagePackMember(1)]
		public int title_background_resource_no { get; set; }

	} // class MTitleBackgroundObject
} // namespace Comm.Core.Api.GenericObjects.Master.MTitleBackground
