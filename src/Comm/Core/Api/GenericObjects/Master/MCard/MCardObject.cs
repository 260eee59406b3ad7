using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MCard
{
	/// <summary>
	/// カードマスタ
	/// </summary>
	[Serializable()]
	public class MCardObject
	{
		/// <summary>
		/// カードID
		/// </summary>
		[MessagePackMember(0)]
		public int card_id { get; set; }

		/// <summary>
		/// カード名ID
		/// </summary>
		[MessagePackMember(1)]
		public int card_name_id { get; set; }

		/// <summary>
		/// バリエーションNo
		/// </summary>
		[MessagePackMember(2)]
		public int variation_no { get; set; }

		/// <summary>
		/// SD用バリエーションNo
		/// </summary>
		[MessagePackMember(3)]
		public int? sd_variation_no { get; set; }

		/// <summary>
		/// 開花グループID
		/// </summary>
		[MessagePackMember(4)]
		public int bloom_group_id { get; set; }

		/// <summary>
		/// キャラID
		/// </summary>
		[MessagePackMember(5)]
		public int chara_id { get; set; }

		/// <summary>
		/// 属性タイプ
		/// </summary>
		[MessagePackMember(6)]
		public int attr_type { get; set; }

		/// <summary>
		/// レアリティ
		/// </summary>
		[MessagePackMember(7)]
		public int rarity { get; set; }

		/// <summary>
		/// アクション
		/// </summary>
		[MessagePackMember(8)]
		public int action { get; set; }

		/// <summary>
		/// コメディ
		/// </summary>
		[MessagePackMember(9)]
		public int comedy { get; set; }

		/// <summary>
		/// シリアス
		/// </summary>
		[MessagePackMember(10)]
		public int serious { get; set; }

		/// <summary>
		/// スキル（スター）ID
		/// </summary>
		[MessagePackMember(11)]
		public int? skill_star_id { get; set; }

		/// <summary>
		/// スキル（アドリブ）ID
		/// </summary>
		[MessagePackMember(12)]
		public int? skill_adlib_id { get; set; }

		/// <summary>
		/// 開花
		/// </summary>
		[MessagePackMember(13)]
		public int bloom { get; set; }

		/// <summary>
		/// 裏名ID
		/// </summary>
		[MessagePackMember(14)]
		public int backstage_name_id { get; set; }

		/// <summary>
		/// フレーバーID
		/// </summary>
		[MessagePackMember(15)]
		public int flavor_id { get; set; }

		/// <summary>
		/// スカウトセリフID
		/// </summary>
		[MessagePackMember(16)]
		public int? scout_serif_id { get; set; }

		/// <summary>
		/// お仕事絵フラグ
		/// </summary>
		[MessagePackMember(17)]
		public int album_flag { get; set; }

		/// <summary>
		/// 特訓1段階目のイベント情報
		/// </summary>
		[MessagePackMember(18)]
		public GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject specialtraining1 { get; set; }

		/// <summary>
		/// 特訓2段階目のイベント情報
		/// </summary>
		[MessagePackMember(19)]
		public GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject specialtraining2 { get; set; }

		/// <summary>
		/// 特訓3段階目のイベント情報
		/// </summary>
		[MessagePackMember(20)]
		public GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject specialtraining3 { get; set; }



	} // class MCardObject
} // namespace Comm.Core.Api.GenericObjects.Master.MCard
