using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MExchange
{
	/// <summary>
	/// 交換所マスタ
	/// </summary>
	[Serializable()]
	public class MExchangeObject
	{
		/// <summary>
		/// 交換所ID
		/// </summary>
		[MessagePackMember(0)]
		public int exchange_id { get; set; }

		/// <summary>
		/// 交換説明文ID
		/// </summary>
		[MessagePackMember(1)]
		public uint exchange_explanation_id { get; set; }

		/// <summary>
		/// 交換タイプ
		/// </summary>
		[MessagePackMember(2)]
		public int exchange_type { get; set; }

		/// <summary>
		/// 表示順
		/// </summary>
		[MessagePackMember(3)]
		public uint sort_no { get; set; }

		/// <summary>
		/// 交換上限
		/// </summary>
		[MessagePackMember(4)]
		public int max_count { get; set; }

		/// <summary>
		/// 終了日時
		/// </summary>
		[MessagePackMember(5)]
		public string ed_date { get; set; }

		/// <summary>
		/// 交換アイテム情報
		/// </summary>
		[MessagePackMember(6)]
		public GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject from { get; set; }

		/// <summary>
		/// キャンペーン考慮後交換アイテム情報
		/// </summary>
		[MessagePackMember(7)]
		public GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject to { get; set; }

	} // class MExchangeObject
} // namespace Comm.Core.Api.GenericObjects.Master.MExchange
