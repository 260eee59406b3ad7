using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MTitle
{
	/// <summary>
	/// 称号マスタ
	/// </summary>
	[Serializable()]
	public class MTitleObject
	{
		/// <summary>
		/// 称号ID
		/// </summary>
		[MessagePackMember(0)]
		public int title_id { get; set; }

		/// <summary>
		/// 称号名ID
		/// </summary>
		[MessagePackMember(1)]
		public int title_name_id { get; set; }

		/// <summary>
		/// 称号タイプ
		/// </summary>
		[MessagePackMember(2)]
		public int title_type { get; set; }

		/// <summary>
		/// 取得説明文ID
		/// </summary>
		[MessagePackMember(3)]
		public int get_explanation_id { get; set; }
		
		/// <summary>
		/// ご褒美情報
		/// </summary>
		[MessagePackMember(4)]
		public GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject reward { get; set; }

	} // class MTitleObject
} // namespace Comm.Core.Api.GenericObjects.Master.MTitle
