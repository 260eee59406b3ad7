/*
 * Builds a MessagePack serializer for the deck battle response, registering generated serializers
 * for UDeckBattleObject, Main and Root in a fresh context and returning the one for Root.
 */
namespace Comm.MsgPackCustomSerializer.Deck.Battle.Response
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Core.Api.Deck.Battle.Response.Root> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			// Registration runs from the user object up to Root, so each serializer is constructed
			// with the earlier ones already in the context.
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckBattle_UDeckBattleObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Battle.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Battle_Response_MainSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Battle.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Battle_Response_RootSerializer(context));
			return MsgPack.Serialization.MessagePackSerializer.Get<Core.Api.Deck.Battle.Response.Root>(context);
		}

	}

}
