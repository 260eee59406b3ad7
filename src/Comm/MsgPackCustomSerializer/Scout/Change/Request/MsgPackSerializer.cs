/*
 * Builds a serializer for the scout-change request body by registering its pre-built serializer as
 * an override in a new SerializationContext and fetching it from there, so each call returns its
 * own instance.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
using Comm.Core.Api;
namespace Comm.MsgPackCustomSerializer.Scout.Change.Request
{
    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Scout.Change.Request.Main> GetSerializer()
        {
            SerializationContext context = new SerializationContext();
            context.Serializers.RegisterOverride( new Comm_Core_Api_Scout_Change_Request_MainSerializer( context ) );
            return MessagePackSerializer.Get<Comm.Core.Api.Scout.Change.Request.Main>( context );
        }
    }
}
