using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MEventKamepon
{
	/// <summary>
	/// イベントカメポマスタ
	/// </summary>
	[Serializable()]
	public class MEventKameponObject
	{
		/// <summary>
		/// イベントID
		/// </summary>
		[MessagePackMember(0)]
		public int event_id { get; set; }

		/// <summary>
		/// カメポのタイプ
		/// </summary>
		[MessagePackMember(1)]
		public int kamepon_type { get; set; }

		/// <summary>
		/// カメポ作成時の消費枚数
		/// </summary>
		[MessagePackMember(2)]
		public int consume_once { get; set; }

		/// <summary>
		/// ストックがある場合の補充消費枚数
		/// </summary>
		[MessagePackMember(3)]
		public int consume_continuously { get; set; }

		/// <summary>
		/// カメポが周回可能かどうか
		/// </summary>
		[MessagePackMember(4)]
		public int loop_flag { get; set; }

		/// <summary>
		/// イベントポイント加算割合
		/// </summary>
		[MessagePackMember(5)]
		public int add_point { get; set; }

	} // class MEventKameponObject
} // namespace Comm.Core.Api.GenericObjects.Master.MEventKamepon
