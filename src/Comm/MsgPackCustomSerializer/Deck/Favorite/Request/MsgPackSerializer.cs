/*
 * Builds a MessagePack serializer for the deck favorite request type Main, using generated
 * serializers registered in a new SerializationContext on every call.
 */
namespace Comm.MsgPackCustomSerializer.Deck.Favorite.Request
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Core.Api.Deck.Favorite.Request.Main> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			context.Serializers.RegisterOverride<Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Favorite_Request_DeckFavorite_DeckFavoriteObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Favorite.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Favorite_Request_MainSerializer(context));
			// Get resolves Main from this context, so it hands back the generated Main serializer
			// registered just above.
			return MsgPack.Serialization.MessagePackSerializer.Get<Core.Api.Deck.Favorite.Request.Main>(context);
		}

	}

}
