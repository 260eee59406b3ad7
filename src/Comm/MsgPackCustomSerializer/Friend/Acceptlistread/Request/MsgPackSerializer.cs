/*
 * Builds the serializer for the Acceptlistread request, whose top-level type is Main rather than a
 * Root wrapper. One generated serializer is registered in a new context, and Get<Main> then
 * returns it from there.
 */
using MsgPack;
using MsgPack.Serialization;

using Comm.Core.Api.Friend.Acceptlistread.Request;

namespace Comm.MsgPackCustomSerializer.Friend.Acceptlistread.Request
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Main> GetSerializer()
        {
            MsgPack.Serialization.SerializationContext serializationContext = new MsgPack.Serialization.SerializationContext();

            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.Friend.Acceptlistread.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Acceptlistread_Request_MainSerializer(serializationContext));

            return MessagePackSerializer.Get<Main>(serializationContext);
        }
    }
}
