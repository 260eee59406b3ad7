/*
 * Pairs a title id with its receipt flag for one player.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User.UTitle {
	[Serializable]
	public class UTitleObject {
		public int title_id { get; set; }

		public int receipt_flag { get; set; }
	}
}
