/*
 * Builds a MsgPack serializer for the Friend Deny response Root. It registers generated
 * serializers for five types on one new SerializationContext and then asks that same context for
 * the Root serializer. The three FriendList object types go in first, then Main, then Root. The
 * same three FriendList lines open the Good, Request and Search response builders, so keep them in
 * step.
 */
namespace Comm.MsgPackCustomSerializer.Friend.Deny.Response
{
    using MsgPack;
    using MsgPack.Serialization;

    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Friend.Deny.Response.Root> GetSerializer()
        {
            // A new context on every call means nothing is shared or cached between calls, and
            // each call returns a separate serializer.
            SerializationContext serializationContext = new SerializationContext();
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckFavorite_DeckFavoriteObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance.DeckPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckPerformance_DeckPerformanceObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_FriendListObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Deny.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Deny_Response_MainSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Deny.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Deny_Response_RootSerializer(serializationContext));
            // Get checks the context's repository first, so it returns the Root override
            // registered just above rather than building a new one.
            MessagePackSerializer<Comm.Core.Api.Friend.Deny.Response.Root> serializer = MessagePackSerializer.Get<Comm.Core.Api.Friend.Deny.Response.Root>(serializationContext);
            return serializer;
        }
    }
}
