using System;

using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master.MEtudeEmotion
{
	/// <summary>
	/// エチュード感情マスタ
	/// </summary>
	[Serializable()]
	public class MEtudeEmotionObject
	{
		/// <summary>
		/// エチュード感情ID
		/// </summary>
		[MessagePackMember(0)]
		public int etude_emotion_id { get; set; }

		/// <summary>
		/// 属性タイプ
		/// </summary>
		[MessagePackMember(1)]
		public int attr_type { get; set; }

		/// <summary>
		/// 感情名ID
		/// </summary>
		[MessagePackMember(2)]
		public uint emotion_name_id { get; set; }

	} // class MEtudeEmotionObject
} // namespace Comm.Core.Api.GenericObjects.Master.MEtudeEmotion
