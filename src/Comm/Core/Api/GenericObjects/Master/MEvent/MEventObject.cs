using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MEvent
{
	/// <summary>
	/// イベントマスタ
	/// </summary>
	[Serializable()]
	public class MEventObject
	{
		/// <summary>
		/// イベントID
		/// </summary>
		[MessagePackMember(0)]
		public int event_id { get; set; }

		/// <summary>
		/// イベント名ID
		/// </summary>
		[MessagePackMember(1)]
		public int event_name_id { get; set; }

		/// <summary>
		/// プログラムID
		/// </summary>
		[MessagePackMember(2)]
		public int program_id { get; set; }

		/// <summary>
		/// イベントストーリーID
		/// </summary>
		[MessagePackMember(3)]
		public int event_story_id { get; set; }

		/// <summary>
		/// イベントブーストID
		/// </summary>
		[MessagePackMember(4)]
		public int event_boost_id { get; set; }

		/// <summary>
		/// イベント終了フラグ
		/// </summary>
		[MessagePackMember(5)]
		public int event_ed_flag { get; set; }

		/// <summary>
		/// イベント終了日時
		/// </summary>
		[MessagePackMember(6)]
		public string event_ed_date { get; set; }

		/// <summary>
		/// イベントリソース番号
		/// </summary>
		[MessagePackMember(7)]
		public int event_resource_no { get; set; }

		/// <summary>
		/// 周回時の加算割合
		/// </summary>
		[MessagePackMember(8)]
		public int? loop_interval_point { get; set; }
		
		/// <summary>
		/// イベントポイント名ID
		/// </summary>
		[MessagePackMember(9)]
		public int? event_point_name_id { get; set; }

		/// <summary>
		/// ユニット名前ID
		/// </summary>
		[MessagePackMember(10)]
		public int? unit_name_id { get; set; }

		/// <summary>
		/// アイテムアイコンID
		/// </summary>
		[MessagePackMember(11)]
		public int? item_icon_id { get; set; }

		/// <summary>
		/// イベントのタイプ
		/// </summary>
		[MessagePackMember(12)]
		public int event_type { get; set; }

		/// <summary>
		/// ライバル名ID
		/// </summary>
		[MessagePackMember(13)]
		public int? rival_name_id { get; set; }

		/// <summary>
		/// カメポ説明ID
		/// </summary>
		[MessagePackMember(14)]
		public int? kamepon_explanation_id { get; set; }

	} // class MEventObject
} // namespace Comm.Core.Api.GenericObjects.Master.MEvent
