/*
 * Builds a MessagePack serializer for the Cardalbum read request Main type on a new context that
 * holds only that type's pre-built serializer.
 */
namespace Comm.MsgPackCustomSerializer.Cardalbum.Read.Request
{
    using MsgPack.Serialization;

    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Comm.Core.Api.Cardalbum.Read.Request.Main> GetSerializer()
        {
            var context = new SerializationContext();
            // Only the request Main serializer is registered; no shared User objects are
            // registered for the request.
            context.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Cardalbum_Read_Request_MainSerializer(context));
            return MessagePackSerializer.Get<Comm.Core.Api.Cardalbum.Read.Request.Main>(context);
        }
    }
}
