using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MProductBonus
{
	/// <summary>
	/// 商品ボーナスマスタ
	/// </summary>
	[Serializable()]
	public class MProductBonusObject
	{
		/// <summary>
		/// 商品ID
		/// </summary>
		[MessagePackMember(0)]
		public uint product_id { get; set; }

		/// <summary>
		/// 商品ボーナスID
		/// </summary>
		[MessagePackMember(1)]
		public uint product_bonus_id { get; set; }

		/// <summary>
		/// 商品ボーナス名ID
		/// </summary>
		[MessagePackMember(2)]
		public int product_bonus_name_id { get; set; }

		/// <summary>
		/// ボーナス上限数
		/// </summary>
		[MessagePackMember(3)]
		public int max_bonus_count { get; set; }
	} // class MProductBonusObject
} // namespace Comm.Core.Api.GenericObjects.Master.MProductBonus
