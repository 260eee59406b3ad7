/*
 * Builds a MessagePack serializer for the deck lesson response, registering generated serializers
 * for UDeckLessonObject, Main and Root in a fresh context and returning the one for Root.
 */
namespace Comm.MsgPackCustomSerializer.Deck.Lesson.Response
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Core.Api.Deck.Lesson.Response.Root> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckLesson_UDeckLessonObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Lesson.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Lesson_Response_MainSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Lesson.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Lesson_Response_RootSerializer(context));
			// Get resolves Root from the same context, so the caller receives the RootSerializer
			// instance registered above, already wired to that context.
			return MsgPack.Serialization.MessagePackSerializer.Get<Core.Api.Deck.Lesson.Response.Root>(context);
		}

	}

}
