/*
 * Returns a MessagePack serializer for the friend request Main type from a new
 * SerializationContext whose only override is the generated Main serializer.
 */
namespace Comm.MsgPackCustomSerializer.Info.Friend.Request
{
    public class MsgPackSerializer
    {
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Info.Friend.Request.Main> GetSerializer()
        {
            MsgPack.Serialization.SerializationContext serializationContext0 = new MsgPack.Serialization.SerializationContext();
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Friend_Request_MainSerializer(serializationContext0));
            // A new context is made on every call, so nothing is cached between calls.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Info.Friend.Request.Main>(serializationContext0);
        }
    }
}
