/*
 * Builds a MsgPack serializer for the Friend Request response Root on one new
 * SerializationContext. The three shared FriendList types are registered first, then Main, then
 * Root. It then asks that context for the Root serializer, which Get finds among the overrides
 * already registered. Nothing is cached, so each call constructs all five generated serializers
 * again.
 */
namespace Comm.MsgPackCustomSerializer.Friend.Request.Response
{
    using MsgPack;
    using MsgPack.Serialization;

    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Friend.Request.Response.Root> GetSerializer()
        {
            SerializationContext serializationContext = new SerializationContext();
            // These three lines match the FriendList registrations in the Deny, Good and Search
            // response builders, in the same order.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckFavorite_DeckFavoriteObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance.DeckPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckPerformance_DeckPerformanceObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_FriendListObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Request.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Request_Response_MainSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Request.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Request_Response_RootSerializer(serializationContext));
            // Must run after every RegisterOverride call. Otherwise Get would find no Root
            // override and fall back to the library's own serializer creation.
            MessagePackSerializer<Comm.Core.Api.Friend.Request.Response.Root> serializer = MessagePackSerializer.Get<Comm.Core.Api.Friend.Request.Response.Root>(serializationContext);
            return serializer;
        }
    }
}
