/*
 * Builds a MsgPack serializer for the performance-start request Main in a new
 * SerializationContext, so these overrides do not touch the default context.
 */
using Comm.Core.Api.Performance.Start.Request;
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Performance.Start.Request
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Main> GetSerializer()
        {
            SerializationContext context = new MsgPack.Serialization.SerializationContext();
            // UDeckPerformance is registered before Main because Main's serializer takes its
            // members' serializers from this context when it is built.
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckPerformance_UDeckPerformanceObjectSerializer(context));
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Performance_Start_Request_MainSerializer(context));
            return MessagePackSerializer.Get<Comm.Core.Api.Performance.Start.Request.Main>(context);
        }
    }
}
