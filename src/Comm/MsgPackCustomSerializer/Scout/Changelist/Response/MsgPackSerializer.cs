/*
 * Gives a MessagePack serializer for the Scout Changelist response Root type. It registers the
 * generated Main serializer before the Root serializer in a fresh context, with no shared object
 * serializers at all.
 */
namespace Comm.MsgPackCustomSerializer.Scout.Changelist.Response {
    public class MsgPackSerializer {
        public MsgPackSerializer() {
        }
        
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Scout.Changelist.Response.Root> GetSerializer() {
            MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Scout_Changelist_Response_MainSerializer(context));
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Scout_Changelist_Response_RootSerializer(context));
            // Get resolves Root from this context, so it returns the registered override.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Scout.Changelist.Response.Root>(context);
        }
    }
}
