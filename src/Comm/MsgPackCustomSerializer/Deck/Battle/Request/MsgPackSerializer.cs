/*
 * Builds a MessagePack serializer for the deck battle request type Main, backed by generated
 * serializers that are registered in a new SerializationContext.
 */
namespace Comm.MsgPackCustomSerializer.Deck.Battle.Request
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Core.Api.Deck.Battle.Request.Main> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			// DeckBattleObject goes in first, so it is already in the context when the Main
			// serializer is constructed from it.
			context.Serializers.RegisterOverride<Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Battle_Request_DeckBattle_DeckBattleObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Battle.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Battle_Request_MainSerializer(context));
			return MsgPack.Serialization.MessagePackSerializer.Get<Core.Api.Deck.Battle.Request.Main>(context);
		}

	}

}
