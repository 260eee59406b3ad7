/*
 * Builds a MsgPack serializer for the story event request Main type on a fresh
 * SerializationContext holding only Main's generated serializer, so each call returns a new
 * instance and default registrations stay unchanged.
 */
using MsgPack.Serialization;
using MsgPack;

namespace Comm.MsgPackCustomSerializer.Story.Event.Request
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        { }

        public static MessagePackSerializer<Comm.Core.Api.Story.Event.Request.Main> GetSerializer()
        {
            SerializationContext context = new SerializationContext();
            context.Serializers.RegisterOverride<Comm.Core.Api.Story.Event.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Story_Event_Request_MainSerializer(context));
            return MessagePackSerializer.Get<Comm.Core.Api.Story.Event.Request.Main>( context );
        }
    }
}
