/*
 * Builds a MessagePack serializer for the Namechange response rooted at Root. Its context takes
 * generated serializers for all four deck object types (battle, lesson, favorite, performance),
 * then Main and Root, and the Root serializer is returned from it.
 */
namespace Comm.MsgPackCustomSerializer.Deck.Namechange.Response
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Core.Api.Deck.Namechange.Response.Root> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			// These four are the same generated serializer classes that the battle, lesson,
			// favorite and performance responses register one at a time; here they share one new
			// context.
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckBattle_UDeckBattleObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckLesson_UDeckLessonObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckFavorite_UDeckFavoriteObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckPerformance_UDeckPerformanceObjectSerializer(context));
			// Main and Root follow the deck object types, so they are constructed from a context
			// that already holds all four.
			context.Serializers.RegisterOverride<Core.Api.Deck.Namechange.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Namechange_Response_MainSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Namechange.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Namechange_Response_RootSerializer(context));
			return MsgPack.Serialization.MessagePackSerializer.Get<Core.Api.Deck.Namechange.Response.Root>(context);
		}

	}

}
