/*
 * Gives a MessagePack serializer for the Scout History response Root type. A fresh context
 * receives the shared UScoutHistory serializer first, then Main, then Root, and Get returns the
 * Root override. Each call repeats this work and builds a new serializer.
 */
namespace Comm.MsgPackCustomSerializer.Scout.History.Response {
    public class MsgPackSerializer {
        public MsgPackSerializer() {
        }
        
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Scout.History.Response.Root> GetSerializer() {
            MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
            // UScoutHistory is the only shared object registered here and goes ahead of the Main
            // and Root serializers.
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UScoutHistory_UScoutHistoryObjectSerializer(context));
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Scout_History_Response_MainSerializer(context));
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Scout_History_Response_RootSerializer(context));
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Scout.History.Response.Root>(context);
        }
    }
}
