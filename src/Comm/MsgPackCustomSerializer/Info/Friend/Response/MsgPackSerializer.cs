/*
 * Builds a MessagePack serializer for the friend response Root on a fresh SerializationContext.
 * Generated serializers for the deck favorite, deck performance and friend list objects are
 * registered before Main and Root. Each is constructed with that same context, so a serializer
 * that looks up other types while it is being constructed sees only the overrides already in
 * place.
 */
namespace Comm.MsgPackCustomSerializer.Info.Friend.Response
{
    public class MsgPackSerializer
    {
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Info.Friend.Response.Root> GetSerializer()
        {
            MsgPack.Serialization.SerializationContext serializationContext0 = new MsgPack.Serialization.SerializationContext();
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckFavorite_DeckFavoriteObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckPerformance_DeckPerformanceObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_FriendListObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Friend_Response_MainSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Friend_Response_RootSerializer(serializationContext0));
            // The result is bound to this call's context; a second call builds another context and
            // new serializers.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Info.Friend.Response.Root>(serializationContext0);
        }
    }
}
