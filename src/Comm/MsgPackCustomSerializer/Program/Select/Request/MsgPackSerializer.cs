/*
 * Returns a MsgPack serializer for the program-select request Main, created with a single
 * generated override in a new context.
 */
using Comm.Core.Api.Program.Select.Request;
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Program.Select.Request
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Main> GetSerializer()
        {
            SerializationContext context = new MsgPack.Serialization.SerializationContext();
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Program_Select_Request_MainSerializer(context));
            // The type argument is the Main request type, which matches the override registered
            // above.
            return MessagePackSerializer.Get<Comm.Core.Api.Program.Select.Request.Main>(context);
        }
    }
}
