/*
 * Builds a MessagePack serializer for the Title Reward request Main type from a new context that
 * holds only its generated Main serializer.
 */
#pragma warning disable 1591
#pragma warning disable 0162
using MsgPack;
using MsgPack.Serialization;
using Comm.Core.Api;
using Comm.Core.Api.Title.Reward.Request;

namespace Comm.MsgPackCustomSerializer.Title.Reward.Request
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Comm.Core.Api.Title.Reward.Request.Main> GetSerializer()
        {
            SerializationContext context;
            context = new SerializationContext();
            // With Main as the single override, Get returns this generated serializer, and every
            // call builds a new one.
            context.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Title_Reward_Request_MainSerializer(context));
            return MessagePackSerializer.Get<Comm.Core.Api.Title.Reward.Request.Main>(context);
        }
    }
}
