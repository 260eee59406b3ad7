using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MProgramTheater
{
	/// <summary>
	/// プログラムシアターマスタ
	/// </summary>

	[Serializable()]
	public class MProgramTheaterObject
	{
		/// <summary>
		/// プログラムID
		/// </summary>
		[MessagePackMember(0)]
		public int program_id { get; set; }

		/// <summary>
		/// シアターID
		/// </summary>
		[MessagePackMember(1)]
		public int theater_id { get; set; }

		/// <summary>
		/// シアターあらすじ欄タイトルID
		/// </summary>
		[MessagePackMember(2)]
		public int synopsis_title_id { get; set; }

		/// <summary>
		/// シアターあらすじ欄本文ID
		/// </summary>
		[MessagePackMember(3)]
		public int synopsis_body_id { get; set; }

		/// <summary>
		/// キャスト欄対象
		/// </summary>
		[MessagePackMember(4)]
		public int[] cast_types { get; set; }

		/// <summary>
		/// キャスト欄詳細情報
		/// 
		/// エレメント数とcast_typesは一致する
		/// </summary>
		[MessagePackMember(5)]
		public CastDetailIds.CastDetailIdsObject[] cast_detail_ids { get; set; }

		/// <summary>
		/// キャストフォーメーションカードID情報
		/// </summary>
		[MessagePackMember(6)]
		public CastFormalCardIds.CastFormalCardIdsObject[] cast_formal_card_ids { get; set; }

		/// <summary>
		/// シアター購入チケットアイテムID
		/// </summary>
		[MessagePackMember(7)]
		public int ticket_item_id { get; set; }

		/// <summary>
		/// シアター購入消費チケット枚数
		/// </summary>
		[MessagePackMember(8)]
		public int ticket_consume_num { get; set; }

	} // class MProgramTheaterObject
} // namespace Comm.Core.Api.GenericObjects.Master.MProgramTheater
