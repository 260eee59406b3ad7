/*
 * Builds the serializer for the Friend Listread request Main on a new context holding that single
 * override, then returns it through Get. Each call yields a separate serializer, and nothing is
 * cached between calls.
 */
namespace Comm.MsgPackCustomSerializer.Friend.Listread.Request
{
    using MsgPack;
    using MsgPack.Serialization;

    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Friend.Listread.Request.Main> GetSerializer()
        {
            SerializationContext serializationContext = new SerializationContext();
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Listread.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Listread_Request_MainSerializer(serializationContext));
            MessagePackSerializer<Comm.Core.Api.Friend.Listread.Request.Main> serializer = MessagePackSerializer.Get<Comm.Core.Api.Friend.Listread.Request.Main>(serializationContext);
            return serializer;
        }
    }
}
