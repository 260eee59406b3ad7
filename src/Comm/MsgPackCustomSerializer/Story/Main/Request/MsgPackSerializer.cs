/*
 * Builds a MsgPack-CLI serializer for the story main request type Main, registering its pre-built
 * serializer in a fresh SerializationContext on every call and returning what the library resolves
 * from that context.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
using Comm.Core.Api.Story.Main.Request;

namespace Comm.MsgPackCustomSerializer.Story.Main.Request
{
	public class MsgPackSerializer
	{
		public MsgPackSerializer()
		{
		}

		public static MessagePackSerializer<global::Comm.Core.Api.Story.Main.Request.Main> GetSerializer()
		{
			SerializationContext ctx = new SerializationContext();
			ctx.Serializers.RegisterOverride<global::Comm.Core.Api.Story.Main.Request.Main>(new Comm_Core_Api_Story_Main_Request_MainSerializer(ctx));
			return MessagePackSerializer.Get<global::Comm.Core.Api.Story.Main.Request.Main>(ctx);
		}
	}
}
