/*
 * Returns a MessagePack serializer for the Crossbackstage request Main, built from a new context
 * that holds only Main's generated serializer.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;

namespace Comm.MsgPackCustomSerializer.Story.Crossbackstage.Request {
    using Comm.Core.Api.Story.Crossbackstage.Request;
    public class MsgPackSerializer {
        public MsgPackSerializer() {
        }
        public static MessagePackSerializer<Main> GetSerializer() {
            var ctx = new SerializationContext();

            // serializers
            ctx.Serializers.RegisterOverride<Main>(new Comm_Core_Api_Story_Crossbackstage_Request_MainSerializer(ctx));
            // Get finds the Main override in ctx and returns it.
            return MessagePackSerializer.Get<Main>(ctx);
        }
    }
}
