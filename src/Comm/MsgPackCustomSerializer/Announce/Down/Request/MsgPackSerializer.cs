/*
 * Builds a MessagePack serializer for the announce request Main by registering its generated
 * serializer in a new context and fetching it back.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
using Comm.Core.Api.Announce.Down.Request;

namespace Comm.MsgPackCustomSerializer.Announce.Down.Request
{
	public class MsgPackSerializer
	{
		public MsgPackSerializer()
		{
		}
		public static MessagePackSerializer<Main> GetSerializer(){
			SerializationContext serializationContext = new SerializationContext();
			// Main's generated serializer only needs the string and int serializers, so no other
			// override is registered.
			serializationContext.Serializers.RegisterOverride<Main>(new Comm_Core_Api_Announce_Down_Request_MainSerializer(serializationContext));
			return MessagePackSerializer.Get<Main>(serializationContext);
		}
	}
}
