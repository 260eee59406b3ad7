/*
 * Builds a MessagePack serializer for the Title Equipment response Root type. A new context
 * receives the generated User, Main and Root serializers, and Root is then resolved from it.
 */
#pragma warning disable 1591
#pragma warning disable 0162
using MsgPack;
using MsgPack.Serialization;
using Comm.Core.Api;
using Comm.Core.Api.Title.Equipment.Response;

namespace Comm.MsgPackCustomSerializer.Title.Equipment.Response
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Comm.Core.Api.Title.Equipment.Response.Root> GetSerializer()
        {
            SerializationContext context;
            context = new SerializationContext();
            // The User serializer is registered before Main and Root, so it is already in place
            // when their serializers are built against the same context.
            context.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Title_Equipment_Response_User_UserObjectSerializer(context));
            context.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Title_Equipment_Response_MainSerializer(context));
            context.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Title_Equipment_Response_RootSerializer(context));
            return MessagePackSerializer.Get<Comm.Core.Api.Title.Equipment.Response.Root>(context);
        }
    }
}
