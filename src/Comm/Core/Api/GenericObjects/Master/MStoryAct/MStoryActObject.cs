using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MStoryAct
{
	/// <summary>
	/// ストーリー Actマスタ
	/// </summary>
	[Serializable()]
	public class MStoryActObject
	{
		/// <summary>
		/// Act ID
		/// </summary>
		[MessagePackMember(0)]
		public int act_id { get; set; }

		/// <summary>
		/// Section ID
		/// </summary>
		[MessagePackMember(1)]
		public int section_id { get; set; }

	} // class MStoryActObject
} // namespace Comm.Core.Api.GenericObjects.Master.MStoryAct
