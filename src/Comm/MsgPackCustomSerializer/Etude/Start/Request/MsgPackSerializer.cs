/*
 * Builds a MessagePack serializer for the Etude start request main type. It uses a fresh context
 * holding only the deck performance and request main serializers.
 */
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Etude.Start.Request
{
    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Etude.Start.Request.Main> GetSerializer()
        {
            // serialization context just keep serialziers
            var context = new SerializationContext();

            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckPerformance_UDeckPerformanceObjectSerializer(context));
            // Registered before Get runs, so the lookup below returns this instance.
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Etude_Start_Request_MainSerializer(context));

            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Etude.Start.Request.Main>(context);
        }
    }
}
