/*
 * Builds a MsgPack-CLI serializer for the Tipping Change request Main type by registering its one
 * generated serializer in a new context and fetching it back.
 */
namespace Comm.MsgPackCustomSerializer.Tipping.Change.Request
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Tipping.Change.Request.Main> GetSerializer()
        {
            var context_ = new MsgPack.Serialization.SerializationContext();
            // A fresh context per call means this is the only override Get will see.
            context_.Serializers.RegisterOverride<Comm.Core.Api.Tipping.Change.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Tipping_Change_Request_MainSerializer(context_));
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Tipping.Change.Request.Main>(context_);
        }
    }
}
