/*
 * Gives a MessagePack serializer for the Scout Get response Root type. A fresh context receives
 * the shared UScoutLimited serializer first, then Main, then Root, and Get returns the Root
 * override. No registrations are shared with other calls.
 */
namespace Comm.MsgPackCustomSerializer.Scout.Get.Response {
    public class MsgPackSerializer {
        public MsgPackSerializer() {
        }
        
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Scout.Get.Response.Root> GetSerializer() {
            MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
            // This registration belongs to this context only. The Change response context
            // registers its own UScoutLimited serializer separately.
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UScoutLimited_UScoutLimitedObjectSerializer(context));
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Scout_Get_Response_MainSerializer(context));
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Scout_Get_Response_RootSerializer(context));
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Scout.Get.Response.Root>(context);
        }
    }
}
