/*
 * Links an area and spot pair to workspot_chara_bit, which is a 64-bit long value.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User.UWorkspotChara {
	[Serializable]
	public class UWorkspotCharaObject {
		public int workarea_id { get; set; }

		public int workspot_id { get; set; }

		public long workspot_chara_bit { get; set; }
	}
}
