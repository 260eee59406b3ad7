using MsgPack.Serialization;

namespace Comm.Core.Api.Shop.Exp.Response
{
	/// <summary>Mainの定義</summary>
	public partial class Main
	{
		/// <summary>item_save_info属性</summary>
		[MessagePackMember(0, Name = @"item_save_info")]
		public virtual Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info { get; set; }

		/// <summary>Rank Up</summary>
		[MessagePackMember(1, Name = @"rank_up")]
		public virtual Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject rank_up { get; set; }

		/// <summary>Rank Up Event Info</summary>
		[MessagePackMember(2, Name = @"rank_up_event_info")]
		public virtual Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject rank_up_event_info { get; set; }

		/// <summary>Rank Up Flag</summary>
		[MessagePackMember(3, Name = @"rank_up_flag")]
		public virtual int rank_up_flag { get; set; }
	}
}
