namespace Comm.MsgPackCustomSerializer.Lesson.Resume.Request
{
	using System.Xml.Serialization;
	using System.Xml.Schema;
#if !(NETFX_CORE)
	using System.Security.Permissions;
#endif

	using global::MsgPack;
	using global::MsgPack.Serialization;

	#region -- MsgPackSerializer --
	public class MsgPackSerializer
	{
		public static MessagePackSerializer<global::Comm.Core.Api.Lesson.Resume.Request.Main> GetSerializer()
		{
			var context = new global::MsgPack.Serialization.SerializationContext();
			context.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Resume_Request_MainSerializer(context));
			return MessagePackSerializer.Get<global::Comm.Core.Api.Lesson.Resume.Request.Main>(context);
		}
	}
	#endregion -- MsgPackSerializer --
}
