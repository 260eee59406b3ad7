/*
 * Builds the MessagePack serializer for the event-ranking request's Main type. It registers only
 * the generated Main serializer in a new SerializationContext, then gets Main's serializer from
 * that context.
 */
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;

namespace Comm.MsgPackCustomSerializer.Mypage.Eventranking.Request {
    public class MsgPackSerializer {
        public MsgPackSerializer() {

        }

        public static MessagePackSerializer<Comm.Core.Api.Mypage.Eventranking.Request.Main> GetSerializer() {
            var context = new SerializationContext();
            context.Serializers.RegisterOverride(new Comm_Core_Api_Mypage_Eventranking_Request_MainSerializer(context));

            return MessagePackSerializer.Get<Comm.Core.Api.Mypage.Eventranking.Request.Main>(context);
        }
    }
}
