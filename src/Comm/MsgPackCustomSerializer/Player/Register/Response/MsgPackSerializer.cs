/*
 * Returns a MsgPack serializer for the player-register response Root. Only Root's generated
 * serializer is registered, in a new context created on every call.
 */
using Comm.Core.Api.Player.Register.Response;
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Player.Register.Response
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Root> GetSerializer()
        {
            SerializationContext context = new MsgPack.Serialization.SerializationContext();
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Player_Register_Response_RootSerializer(context));
            return MessagePackSerializer.Get<Root>(context);
        }
    }
}
