/*
 * Builds a MessagePack serializer for the Title Equipment request Main type from a new context
 * that holds only its generated Main serializer.
 */
#pragma warning disable 1591
#pragma warning disable 0162
using MsgPack;
using MsgPack.Serialization;
using Comm.Core.Api;
using Comm.Core.Api.Title.Equipment.Request;

namespace Comm.MsgPackCustomSerializer.Title.Equipment.Request
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Comm.Core.Api.Title.Equipment.Request.Main> GetSerializer()
        {
            SerializationContext context;
            context = new SerializationContext();
            // Main is the only override this request needs, so the Get call that follows returns
            // this generated serializer.
            context.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Title_Equipment_Request_MainSerializer(context));
            return MessagePackSerializer.Get<Comm.Core.Api.Title.Equipment.Request.Main>(context);
        }
    }
}
