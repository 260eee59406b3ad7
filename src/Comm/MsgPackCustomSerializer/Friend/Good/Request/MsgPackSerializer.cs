/*
 * Builds the MsgPack serializer for the Friend Good request Main, the only type registered, on a
 * fresh context each call. Like the other request builders, it returns a serializer for Main, not
 * Root.
 */
namespace Comm.MsgPackCustomSerializer.Friend.Good.Request
{
    using MsgPack;
    using MsgPack.Serialization;

    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Friend.Good.Request.Main> GetSerializer()
        {
            SerializationContext serializationContext = new SerializationContext();
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Good.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Good_Request_MainSerializer(serializationContext));
            MessagePackSerializer<Comm.Core.Api.Friend.Good.Request.Main> serializer = MessagePackSerializer.Get<Comm.Core.Api.Friend.Good.Request.Main>(serializationContext);
            return serializer;
        }
    }
}
