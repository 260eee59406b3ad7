/*
 * Gives a MessagePack serializer for the Scout Changelist request Main type from a fresh context
 * that holds only the generated Main serializer. A request has no Root wrapper.
 */
namespace Comm.MsgPackCustomSerializer.Scout.Changelist.Request {
    public class MsgPackSerializer {
        public MsgPackSerializer() {
        }
        
        /// <summary>
        /// Each call creates a new context and a new serializer, and Get returns the Main override
        /// registered in it.
        /// </summary>
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Scout.Changelist.Request.Main> GetSerializer() {
            MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Scout_Changelist_Request_MainSerializer(context));
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Scout.Changelist.Request.Main>(context);
        }
    }
}
