/*
 * Builds the serializer for the Friend Search request Main from its single registered override on
 * a new context. As with the other request builders, it returns a serializer for Main, not Root.
 */
namespace Comm.MsgPackCustomSerializer.Friend.Search.Request
{
    using MsgPack;
    using MsgPack.Serialization;

    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Friend.Search.Request.Main> GetSerializer()
        {
            SerializationContext serializationContext = new SerializationContext();
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Search.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Search_Request_MainSerializer(serializationContext));
            MessagePackSerializer<Comm.Core.Api.Friend.Search.Request.Main> serializer = MessagePackSerializer.Get<Comm.Core.Api.Friend.Search.Request.Main>(serializationContext);
            return serializer;
        }
    }
}
