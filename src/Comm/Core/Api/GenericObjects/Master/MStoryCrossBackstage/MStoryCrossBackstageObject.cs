using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage
{
	/// <summary>
	/// ストーリー cross 裏マスタ
	/// </summary>
	[Serializable()]
	public class MStoryCrossBackstageObject
	{
		/// <summary>
		/// ストーリー cross 裏 ID
		/// </summary>
		[MessagePackMember(0)]
		public int cross_backstage_id { get; set; }

		/// <summary>
		/// cross backstage タイトル名
		/// </summary>
		[MessagePackMember(1)]
		public int cross_backstage_name_id { get; set; }

		/// <summary>
		/// カード ID1
		/// </summary>
		[MessagePackMember(2)]
		public int cross_card_id1 { get; set; }

		/// <summary>
		/// カード ID2
		/// </summary>
		[MessagePackMember(3)]
		public int cross_card_id2 { get; set; }

		/// <summary>
		/// 公開開始日時
		/// </summary>
		[MessagePackMember(4)]
		public string op_date { get; set; }

	} // class MStoryCrossBackstageObject
} // namespace Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage
