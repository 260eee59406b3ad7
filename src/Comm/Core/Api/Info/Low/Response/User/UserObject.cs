/*
 * Holds a single int, card_max_extension, for the low info user section.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.User {
	[Serializable]
	public class UserObject {
		public int card_max_extension { get; set; }
	}
}
