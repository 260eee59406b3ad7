/*
 * Builds the Friend Agree response serializer. A new context receives five generated serializers:
 * the DeckFavorite and DeckPerformance objects under FriendList, then FriendListObject, then this
 * response's Main and Root. Get<Root> then returns the Root one. The Cancel and Delete response
 * builders register the same sequence for their own Main and Root.
 */
using MsgPack;
using MsgPack.Serialization;

using Comm.Core.Api.Friend.Agree.Response;

namespace Comm.MsgPackCustomSerializer.Friend.Agree.Response
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Root> GetSerializer()
        {
            MsgPack.Serialization.SerializationContext serializationContext = new MsgPack.Serialization.SerializationContext();

            // The two FriendList sub-objects go in before FriendListObject, which keeps inner
            // types ahead of the type named after their parent namespace.
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckFavorite_DeckFavoriteObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance.DeckPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckPerformance_DeckPerformanceObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_FriendListObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.Friend.Agree.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Agree_Response_MainSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.Friend.Agree.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Agree_Response_RootSerializer(serializationContext));

            return MessagePackSerializer.Get<Root>(serializationContext);
        }
    }
}
