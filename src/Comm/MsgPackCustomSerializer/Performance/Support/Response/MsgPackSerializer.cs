/*
 * Builds the MsgPack serializer for the performance-support response Root in a new context. It
 * registers the friend-list objects first, then Main, then Root, so each outer serializer finds
 * the serializers of the types it holds.
 */
using Comm.Core.Api.Performance.Support.Response;
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Performance.Support.Response
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Root> GetSerializer()
        {
            SerializationContext context = new MsgPack.Serialization.SerializationContext();
            // DeckFavorite and DeckPerformance belong to the FriendList namespace and come before
            // FriendList, whose serializer resolves them when constructed.
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckFavorite_DeckFavoriteObjectSerializer(context));
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckPerformance_DeckPerformanceObjectSerializer(context));
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_FriendListObjectSerializer(context));
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Performance_Support_Response_MainSerializer(context));
            // Root is registered after Main for the same reason; Get then returns this override.
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Performance_Support_Response_RootSerializer(context));
            return MessagePackSerializer.Get<Root>(context);
        }
    }
}
