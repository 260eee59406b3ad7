/*
 * Builds a serializer for the limited-task request Main in a fresh context holding only Main's
 * pre-built serializer, anew on every call.
 */
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Task.Limited.Request
{
    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Task.Limited.Request.Main> GetSerializer()
        {
            var context = new SerializationContext();
            // Registered before Get, so Get returns this override.
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Task_Limited_Request_MainSerializer(context));
            return MessagePackSerializer.Get<Comm.Core.Api.Task.Limited.Request.Main>(context);
        }
    }
}
