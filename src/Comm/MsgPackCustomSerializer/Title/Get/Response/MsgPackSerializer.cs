/*
 * Builds a MessagePack serializer for the Title Get response Root type. A new context receives the
 * UTitle, Main and Root serializers in that order, and Root is then resolved from it.
 */
#pragma warning disable 1591
#pragma warning disable 0162
using MsgPack;
using MsgPack.Serialization;
using Comm.Core.Api;
using Comm.Core.Api.Title.Get.Response;

namespace Comm.MsgPackCustomSerializer.Title.Get.Response
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Comm.Core.Api.Title.Get.Response.Root> GetSerializer()
        {
            SerializationContext context;
            context = new SerializationContext();
            // UTitle is also registered by the Tipping Change response serializer, but each
            // GetSerializer makes its own instance in its own context, so nothing is shared
            // between the two.
            context.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
            context.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Title_Get_Response_MainSerializer(context));
            context.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Title_Get_Response_RootSerializer(context));
            return MessagePackSerializer.Get<Comm.Core.Api.Title.Get.Response.Root>(context);
        }
    }
}
