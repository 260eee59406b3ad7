/*
 * Builds a MessagePack serializer for the deck lesson request type Main from generated serializers
 * registered in a new SerializationContext.
 */
namespace Comm.MsgPackCustomSerializer.Deck.Lesson.Request
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Core.Api.Deck.Lesson.Request.Main> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			// DeckLessonObject is registered ahead of Main, so the context already holds it when
			// the Main serializer is constructed.
			context.Serializers.RegisterOverride<Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Lesson_Request_DeckLesson_DeckLessonObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Lesson.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Lesson_Request_MainSerializer(context));
			return MsgPack.Serialization.MessagePackSerializer.Get<Core.Api.Deck.Lesson.Request.Main>(context);
		}

	}

}
