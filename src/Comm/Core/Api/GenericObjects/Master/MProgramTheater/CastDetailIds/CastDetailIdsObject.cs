using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MProgramTheater.CastDetailIds
{
	/// <summary>
	/// キャスト情報
	/// </summary>
	[Serializable()]
	public class CastDetailIdsObject
	{
		/// <summary>
		/// キャスト欄詳細タイトルID
		/// </summary>
		[MessagePackMember(0)]
		public int cast_detail_title { get; set; }

		/// <summary>
		/// キャスト欄本文ID
		/// </summary>
		[MessagePackMember(1)]
		public int cast_detail_body { get; set; }
	} // class CastDetailIdsObject
} // namespace Comm.Core.Api.GenericObjects.Master.MProgramTheater.CastDetailIds
