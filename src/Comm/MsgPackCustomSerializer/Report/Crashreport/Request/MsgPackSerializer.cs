/*
 * Builds a serializer for the crash-report request body by registering its pre-built serializer as
 * an override in a new SerializationContext and then asking that context for it, giving a separate
 * context and instance per call.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
using Comm.Core.Api;
namespace Comm.MsgPackCustomSerializer.Report.Crashreport.Request
{
    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Report.Crashreport.Request.Main> GetSerializer()
        {
            SerializationContext context = new SerializationContext();
            context.Serializers.RegisterOverride( new Comm_Core_Api_Report_Crashreport_Request_MainSerializer( context ) );
            return MessagePackSerializer.Get<Comm.Core.Api.Report.Crashreport.Request.Main>( context );
        }
    }
}
