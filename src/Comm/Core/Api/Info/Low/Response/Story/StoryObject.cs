/*
 * Story progress held as an array of last-position records.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Story {
	[Serializable]
	public class StoryObject {
		public Comm.Core.Api.Info.Low.Response.Story.Last.LastObject[] last { get; set; }
	}
}
