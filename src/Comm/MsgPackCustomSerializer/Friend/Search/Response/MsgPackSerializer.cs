/*
 * Builds a MsgPack serializer for the Friend Search response Root on one fresh
 * SerializationContext. The shared FriendList types are registered first, then Main, then Root,
 * and the Root serializer is fetched from that same context. Each generated serializer is
 * constructed with this context, so all of them share its repository. A new set is built on every
 * call.
 */
namespace Comm.MsgPackCustomSerializer.Friend.Search.Response
{
    using MsgPack;
    using MsgPack.Serialization;

    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Friend.Search.Response.Root> GetSerializer()
        {
            SerializationContext serializationContext = new SerializationContext();
            // These are the same three FriendList registrations that open the Deny, Good and
            // Request response builders, in the same order.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckFavorite_DeckFavoriteObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance.DeckPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckPerformance_DeckPerformanceObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_FriendListObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Search.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Search_Response_MainSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Search.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Search_Response_RootSerializer(serializationContext));
            // Returns the Root override registered above, because Get looks in this context's
            // repository before building anything.
            MessagePackSerializer<Comm.Core.Api.Friend.Search.Response.Root> serializer = MessagePackSerializer.Get<Comm.Core.Api.Friend.Search.Response.Root>(serializationContext);
            return serializer;
        }
    }
}
