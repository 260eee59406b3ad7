/*
 * Builds a serializer for the crash-report response root by registering its pre-built serializer
 * as an override in a new SerializationContext and then fetching it from that context, so each
 * call yields its own instance.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
using Comm.Core.Api;
namespace Comm.MsgPackCustomSerializer.Report.Crashreport.Response
{
    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Report.Crashreport.Response.Root> GetSerializer()
        {
            SerializationContext context = new SerializationContext();
            context.Serializers.RegisterOverride( new Comm_Core_Api_Report_Crashreport_Response_RootSerializer( context ) );
            return MessagePackSerializer.Get<Comm.Core.Api.Report.Crashreport.Response.Root>( context );
        }
    }
}
