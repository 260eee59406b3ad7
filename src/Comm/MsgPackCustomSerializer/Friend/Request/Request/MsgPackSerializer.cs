/*
 * Builds the serializer for the Friend Request request Main from a single override on a fresh
 * context. Get then returns that registered instance, and a new one is built on every call.
 */
namespace Comm.MsgPackCustomSerializer.Friend.Request.Request
{
    using MsgPack;
    using MsgPack.Serialization;

    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Friend.Request.Request.Main> GetSerializer()
        {
            SerializationContext serializationContext = new SerializationContext();
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Request.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Request_Request_MainSerializer(serializationContext));
            MessagePackSerializer<Comm.Core.Api.Friend.Request.Request.Main> serializer = MessagePackSerializer.Get<Comm.Core.Api.Friend.Request.Request.Main>(serializationContext);
            return serializer;
        }
    }
}
