using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MEventKameponSheet
{
	/// <summary>
	/// イベントカメポ報酬マスタ
	/// </summary>
	[Serializable()]
	public class MEventKameponSheetObject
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
		/// カメポID
		/// </summary>
		[MessagePackMember(2)]
		public int kamepon_id { get; set; }

		/// <summary>
		/// カメポの保持上限
		/// </summary>
		[MessagePackMember(3)]
		public int max_count { get; set; }

		/// <summary>
		/// ご褒美情報
		/// </summary>
		[MessagePackMember(4)]
		public GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject reward { get; set; }

	} // class MEventKameponSheetObject
} // namespace Comm.Core.Api.GenericObjects.Master.MEventKameponSheet
