/*
 * Builds a MessagePack serializer for the lesson start request type Main by registering one
 * generated override in a fresh context and returning the serializer that context then yields.
 */
#pragma warning disable 2162, 0414, 1591
using Comm.Core.Api;
using Comm.Core.Api.Lesson.Start.Request;
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Lesson.Start.Request
{
    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Main> GetSerializer()
        {
            SerializationContext context = new SerializationContext();
            context.Serializers.RegisterOverride<Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Start_Request_MainSerializer(context));
            return MessagePackSerializer.Get<Main>(context);
        }
    }
}
