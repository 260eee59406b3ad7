using MsgPack.Serialization;

namespace Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo
{
	/// <summary>Rank Up Event InfoObjectの定義</summary>
	public partial class RankUpEventInfoObject
	{
		/// <summary>Story Rank Open Flag</summary>
		[MessagePackMember(0, Name = @"story_open_flag")]
		public virtual int story_open_flag { get; set; }

		/// <summary>Spot Rank Open Flag</summary>
		[MessagePackMember(1, Name = @"spot_open_flag")]
		public virtual int spot_open_flag { get; set; }

		/// <summary>Program Rank Open Flag</summary>
		[MessagePackMember(2, Name = @"program_open_flag")]
		public virtual int program_open_flag { get; set; }

		/// <summary>Friend Rank Open Flag</summary>
		[MessagePackMember(3, Name = @"friend_open_flag")]
		public virtual int friend_open_flag { get; set; }
	}
}
