/*
 * Builds a MessagePack serializer for the deck favorite response rooted at Root, after registering
 * generated serializers for UDeckFavoriteObject, Main and Root in a new context.
 */
namespace Comm.MsgPackCustomSerializer.Deck.Favorite.Response
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Core.Api.Deck.Favorite.Response.Root> GetSerializer()
		{
			// Each call creates its own context and serializer instances; nothing here caches
			// them, so a caller that wants reuse must keep the returned serializer.
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckFavorite_UDeckFavoriteObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Favorite.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Favorite_Response_MainSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Favorite.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Favorite_Response_RootSerializer(context));
			return MsgPack.Serialization.MessagePackSerializer.Get<Core.Api.Deck.Favorite.Response.Root>(context);
		}

	}

}
