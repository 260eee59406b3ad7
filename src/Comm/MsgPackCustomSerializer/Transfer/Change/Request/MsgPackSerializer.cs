/*
 * Builds a serializer for the Transfer Change request Main type in its own new context, with only
 * its single generated serializer registered.
 */
#pragma warning disable 0246
#pragma warning disable 1591

namespace Comm.MsgPackCustomSerializer.Transfer.Change.Request {
    public class MsgPackSerializer {
    
        public MsgPackSerializer() {
        }
        
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Transfer.Change.Request.Main> GetSerializer() {
            MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Change_Request_MainSerializer(context));
            // Get returns the Main serializer registered just above, and a new one is built on
            // every call.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Transfer.Change.Request.Main>(context);
        }
    }
}
