using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MProduct
{
	/// <summary>
	/// 商品マスタ
	/// </summary>
	[Serializable()]
	public class MProductObject
	{
		/// <summary>
		/// 商品ID
		/// </summary>
		[MessagePackMember(0)]
		public uint product_id { get; set; }

		/// <summary>
		/// 商品名ID
		/// </summary>
		[MessagePackMember(1)]
		public int product_name_id { get; set; }

		/// <summary>
		/// プラットフォーム商品ID
		/// </summary>
		[MessagePackMember(2)]
		public string platform_product_id { get; set; }

		/// <summary>
		/// アイコンファイル名
		/// </summary>
		[MessagePackMember(3)]
		public string icon_file_name { get; set; }

		/// <summary>
		/// 価格
		/// </summary>
		[MessagePackMember(4)]
		public uint price { get; set; }

		/// <summary>
		/// 枚数
		/// </summary>
		[MessagePackMember(5)]
		public int num { get; set; }

		/// <summary>
		/// 表示順
		/// </summary>
		[MessagePackMember(6)]
		public int? sort_no { get; set; }

		/// <summary>
		/// 代理決済対象商品ID
		/// </summary>
		[MessagePackMember(7)]
		public int? target_product_id { get; set; }

		/// <summary>
		/// セール説明文ID
		/// </summary>
		[MessagePackMember(8)]
		public uint? sale_explanation_id { get; set; }

		/// <summary>
		/// 購入制限数
		/// </summary>
		[MessagePackMember(9)]
		public int max_count { get; set; }

		/// <summary>
		/// 商品タイプ
		/// </summary>
		[MessagePackMember(10)]
		public int type { get; set; }

		/// <summary>
		/// バージョン
		/// </summary>
		[MessagePackMember(11)]
		public int version { get; set; }

		/// <summary>
		/// プラットフォーム毎の金額一覧
		/// </summary>
		[MessagePackMember(12)]
		public string price_list { get; set; }

	} // class MProductObject
} // namespace Comm.Core.Api.GenericObjects.Master.MProduct
