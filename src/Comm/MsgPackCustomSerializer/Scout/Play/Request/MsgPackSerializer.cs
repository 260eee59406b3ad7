/*
 * Builds a MsgPack-CLI serializer for the Play scout request type Main. It registers the generated
 * Main serializer as an override in a new SerializationContext, then returns the library's Main
 * serializer from that context.
 */
using Comm.Core.Api.Scout.Play.Request;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;

namespace Comm.MsgPackCustomSerializer.Scout.Play.Request
{
    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Main> GetSerializer()
        {
            var serializationContext = new SerializationContext();
            serializationContext.Serializers.RegisterOverride<Main>(new Comm_Core_Api_Scout_Play_Request_MainSerializer(serializationContext));
            
            return MessagePackSerializer.Get<Main>(serializationContext);
        }
    }
}
