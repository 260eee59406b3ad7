using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MProgramTheater.CastFormalCardIds
{
	/// <summary>
	/// キャストフォーメーションカードID情報
	/// </summary>
	[Serializable()]
	public class CastFormalCardIdsObject
	{
		/// <summary>
		/// カードID
		/// </summary>
		[MessagePackMember(0)]
		public int card_id { get; set; }

		/// <summary>
		/// フォーメーションのポジション
		/// </summary>
		[MessagePackMember(1)]
		public int position { get; set; }
	} // class CastFormalCardIdsObject
} // namespace Comm.Core.Api.GenericObjects.Master.MProgramTheater.CastFormalCardIds
