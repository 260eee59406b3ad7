using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MScout
{
	/// <summary>
	/// スカウトマスタ
	/// </summary>
	[Serializable()]
	public class MScoutObject
	{
		/// <summary>
		/// スカウトID
		/// </summary>
		[MessagePackMember(0)]
		public int scout_id { get; set; }

		/// <summary>
		/// スカウト名前ID
		/// </summary>
		[MessagePackMember(1)]
		public int scout_name_id { get; set; }

		/// <summary>
		/// 表示順
		/// </summary>
		[MessagePackMember(2)]
		public int sort_no { get; set; }

		/// <summary>
		/// スカウトタイプ
		/// </summary>
		[MessagePackMember(3)]
		public int scout_type { get; set; }

		/// <summary>
		/// スカウトリソース番号
		/// </summary>
		[MessagePackMember(4)]
		public int scout_resource_no { get; set; }

		/// <summary>
		/// バナー画像URL
		/// </summary>
		[MessagePackMember(5)]
		public string banner_url { get; set; }

		/// <summary>
		/// バナー文字列URL
		/// </summary>
		[MessagePackMember(6)]
		public string banner_url_detail { get; set; }

		/// <summary>
		/// スカウト説明文ID
		/// </summary>
		[MessagePackMember(7)]
		public int? scout_explanation_id { get; set; }

		/// <summary>
		/// スカウト創世時出現カード
		/// </summary>
		[MessagePackMember(8)]
		public int[] card_resources { get; set; }

		/// <summary>
		/// スカウト購入消費宝石数
		/// </summary>
		[MessagePackMember(9)]
		public int? purchase_consume { get; set; }

		/// <summary>
		/// 初回作成時消費チケット
		/// </summary>
		[MessagePackMember(10)]
		public int? consume_once { get; set; }

		/// <summary>
		/// ストック時消費チケット
		/// </summary>
		[MessagePackMember(11)]
		public int? consume_continuously { get; set; }

		/// <summary>
		/// チケットアイテムID
		/// </summary>
		[MessagePackMember(12)]
		public int? ticket_item_id { get; set; }

		/// <summary>
		/// チケット消費数
		/// </summary>
		[MessagePackMember(13)]
		public int? ticket_consume_num { get; set; }

	} // class MScoutObject
} // namespace Comm.Core.Api.GenericObjects.Master.MScout
