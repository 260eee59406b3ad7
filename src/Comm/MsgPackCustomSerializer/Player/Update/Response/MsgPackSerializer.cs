/*
 * Builds the MsgPack serializer for the player-update response Root. It registers the User object,
 * then Main, then Root in a new context, so each serializer finds its members' overrides already
 * present.
 */
using Comm.Core.Api.Player.Update.Response;
using Comm.Core.Api.Player.Update.Response.User;
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Player.Update.Response
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Root> GetSerializer()
        {
            SerializationContext context = new MsgPack.Serialization.SerializationContext();
            // User is the type imported by the second using directive. It goes first so that
            // Main's serializer, built next, resolves it from the context.
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Player_Update_Response_User_UserObjectSerializer(context));
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Player_Update_Response_MainSerializer(context));
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Player_Update_Response_RootSerializer(context));
            return MessagePackSerializer.Get<Root>(context);
        }
    }
}
