/*
 * Builds the MessagePack serializer for the event-ranking response Root type. A new
 * SerializationContext is filled with generated serializers: four shared ranking object types
 * first, then the response's Main and Root. The serializer for Root is then fetched from that
 * context. Each call gets its own context, so nothing registered here carries over to other calls.
 */
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;

namespace Comm.MsgPackCustomSerializer.Mypage.Eventranking.Response {
    public class MsgPackSerializer {
        public MsgPackSerializer() {

        }

        public static MessagePackSerializer<Comm.Core.Api.Mypage.Eventranking.Response.Root> GetSerializer() {
            var context = new SerializationContext();
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_Others_RankingBorderInfo_RankingBorderInfoObjectSerializer(context));
            // The two deck types and RankingList are registered together with the border-info
            // type. All four shared types go in before the response's own Main and Root.
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_Others_RankingList_DeckFavorite_DeckFavoriteObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_Others_RankingList_DeckPerformance_DeckPerformanceObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_Others_RankingList_RankingListObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_Mypage_Eventranking_Response_MainSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_Mypage_Eventranking_Response_RootSerializer(context));

            return MessagePackSerializer.Get<Comm.Core.Api.Mypage.Eventranking.Response.Root>(context);
        }
    }
}
