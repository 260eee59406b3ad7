/*
 * Returns a MsgPack serializer for the player-register request Main, built from a single generated
 * override in a fresh context.
 */
using Comm.Core.Api.Player.Register.Request;
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Player.Register.Request
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Main> GetSerializer()
        {
            SerializationContext context = new MsgPack.Serialization.SerializationContext();
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Player_Register_Request_MainSerializer(context));
            // Get finds the override registered just above instead of generating a serializer by
            // reflection.
            return MessagePackSerializer.Get<Comm.Core.Api.Player.Register.Request.Main>(context);
        }
    }
}
