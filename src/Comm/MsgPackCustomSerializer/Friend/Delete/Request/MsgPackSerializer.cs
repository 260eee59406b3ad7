/*
 * Builds the Friend Delete request serializer. A new context is given the generated Main
 * serializer, and Get<Main> returns it from that context, so the payload is packed as Main with no
 * Root wrapper.
 */
using MsgPack;
using MsgPack.Serialization;

using Comm.Core.Api.Friend.Delete.Request;

namespace Comm.MsgPackCustomSerializer.Friend.Delete.Request
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Main> GetSerializer()
        {
            MsgPack.Serialization.SerializationContext serializationContext = new MsgPack.Serialization.SerializationContext();

            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.Friend.Delete.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Delete_Request_MainSerializer(serializationContext));

            return MessagePackSerializer.Get<Main>(serializationContext);
        }
    }
}
