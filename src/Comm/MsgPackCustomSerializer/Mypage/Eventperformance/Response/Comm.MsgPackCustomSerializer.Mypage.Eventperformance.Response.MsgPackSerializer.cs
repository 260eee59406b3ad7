/*
 * Builds the MessagePack serializer for the event-performance response Root type. A fresh
 * SerializationContext receives generated serializers for a ranking-border helper type and for the
 * response's Main and Root, and Root's serializer is then fetched from it.
 */
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;

namespace Comm.MsgPackCustomSerializer.Mypage.Eventperformance.Response {
    public class MsgPackSerializer {
        public MsgPackSerializer() {

        }

        public static MessagePackSerializer<Comm.Core.Api.Mypage.Eventperformance.Response.Root> GetSerializer() {
            var context = new SerializationContext();
            // All three overrides go into one context before the Get call below, which has to come
            // last to see them.
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_Others_RankingBorderInfo_RankingBorderInfoObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_Mypage_Eventperformance_Response_MainSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_Mypage_Eventperformance_Response_RootSerializer(context));

            return MessagePackSerializer.Get<Comm.Core.Api.Mypage.Eventperformance.Response.Root>(context);
        }
    }
}
