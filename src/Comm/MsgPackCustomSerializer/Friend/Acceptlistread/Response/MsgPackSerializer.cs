/*
 * Builds the Acceptlistread response serializer with only Root registered. Unlike the other
 * response builders here, it registers no Main or shared object types, so any type Root contains
 * is left for the context to provide.
 */
using MsgPack;
using MsgPack.Serialization;

using Comm.Core.Api.Friend.Acceptlistread.Response;

namespace Comm.MsgPackCustomSerializer.Friend.Acceptlistread.Response
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Root> GetSerializer()
        {
            MsgPack.Serialization.SerializationContext serializationContext = new MsgPack.Serialization.SerializationContext();

            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.Friend.Acceptlistread.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Acceptlistread_Response_RootSerializer(serializationContext));

            return MessagePackSerializer.Get<Root>(serializationContext);
        }
    }
}
