/*
 * Returns a MessagePack serializer for the lesson advend request Main type, taken from a new
 * SerializationContext whose one override is the generated Main serializer.
 */
namespace Comm.MsgPackCustomSerializer.Lesson.Advend.Request
{
    public class MsgPackSerializer
    {
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Lesson.Advend.Request.Main> GetSerializer()
        {
            MsgPack.Serialization.SerializationContext serializationContext0 = new MsgPack.Serialization.SerializationContext();
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Advend_Request_MainSerializer(serializationContext0));
            // Nothing is cached, so each call creates a new context.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Lesson.Advend.Request.Main>(serializationContext0);
        }
    }
}
