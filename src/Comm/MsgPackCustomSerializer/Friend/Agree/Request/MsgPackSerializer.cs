/*
 * Builds the Friend Agree request serializer. A fresh context gets the generated Main serializer
 * and Get<Main> returns it, so requests are packed as Main directly with no Root level.
 */
using MsgPack;
using MsgPack.Serialization;

using Comm.Core.Api.Friend.Agree.Request;

namespace Comm.MsgPackCustomSerializer.Friend.Agree.Request
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Main> GetSerializer()
        {
            MsgPack.Serialization.SerializationContext serializationContext = new MsgPack.Serialization.SerializationContext();

            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.Friend.Agree.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Agree_Request_MainSerializer(serializationContext));

            return MessagePackSerializer.Get<Main>(serializationContext);
        }
    }
}
