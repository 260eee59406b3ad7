/*
 * Builds the serializer for the Friend Listread response Root and registers only Root itself.
 * Unlike the other response builders shown, it has no Main or FriendList registration, so every
 * other type is left to the context's default lookup.
 */
namespace Comm.MsgPackCustomSerializer.Friend.Listread.Response
{
    using MsgPack;
    using MsgPack.Serialization;

    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Friend.Listread.Response.Root> GetSerializer()
        {
            SerializationContext serializationContext = new SerializationContext();
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Listread.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Listread_Response_RootSerializer(serializationContext));
            MessagePackSerializer<Comm.Core.Api.Friend.Listread.Response.Root> serializer = MessagePackSerializer.Get<Comm.Core.Api.Friend.Listread.Response.Root>(serializationContext);
            return serializer;
        }
    }
}
