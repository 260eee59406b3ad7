/*
 * Builds the MessagePack serializer for the event-performance request's Main type. It registers
 * the generated Main serializer as an override in a new SerializationContext, then fetches Main's
 * serializer from that same context.
 */
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;

namespace Comm.MsgPackCustomSerializer.Mypage.Eventperformance.Request {
    public class MsgPackSerializer {
        public MsgPackSerializer() {

        }

        public static MessagePackSerializer<Comm.Core.Api.Mypage.Eventperformance.Request.Main> GetSerializer() {
            var context = new SerializationContext();
            context.Serializers.RegisterOverride(new Comm_Core_Api_Mypage_Eventperformance_Request_MainSerializer(context));

            return MessagePackSerializer.Get<Comm.Core.Api.Mypage.Eventperformance.Request.Main>(context);
        }
    }
}
