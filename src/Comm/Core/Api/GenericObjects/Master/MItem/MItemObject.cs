using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MItem
{
	/// <summary>
	/// アイテムマスタ
	/// </summary>
	[Serializable()]
	public class MItemObject
	{
		/// <summary>
		/// アイテムID
		/// </summary>
		[MessagePackMember(0)]
		public int item_id { get; set; }

		/// <summary>
		/// アイテム名ID
		/// </summary>
		[MessagePackMember(1)]
		public int item_name_id { get; set; }

		/// <summary>
		/// アイテムカテゴリー
		/// </summary>
		[MessagePackMember(2)]
		public int item_category { get; set; }

		/// <summary>
		/// 詳細名ID
		/// </summary>
		[MessagePackMember(3)]
		public int detail_name_id { get; set; }

		/// <summary>
		/// ソート番号
		/// </summary>
		[MessagePackMember(4)]
		public int sort_no { get; set; }

		/// <summary>
		/// 上限数
		/// </summary>
		[MessagePackMember(5)]
		public int num_max_limit { get; set; }

		/// <summary>
		/// 上限判定フラグ
		/// </summary>
		[MessagePackMember(6)]
		public int limit_flag { get; set; }

		/// <summary>
		/// 効果種類
		/// </summary>
		[MessagePackMember(7)]
		public int effect_type { get; set; }

		/// <summary>
		/// 効果値
		/// </summary>
		[MessagePackMember(8)]
		public int? effect_value { get; set; }

		/// <summary>
		/// ユニットID
		/// </summary>
		[MessagePackMember(9)]
		public int unit_id { get; set; }

		/// <summary>
		/// 遷移先
		/// </summary>
		[MessagePackMember(10)]
		public long? transition_link { get; set; }
	} // class MItemObject
} // namespace Comm.Core.Api.GenericObjects.Master.MItem
