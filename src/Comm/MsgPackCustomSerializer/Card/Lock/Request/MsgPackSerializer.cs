/*
 * Returns a MessagePack-CLI serializer for the Card.Lock request Main type, built from a fresh
 * context whose only override is that type's generated serializer.
 */
namespace Comm.MsgPackCustomSerializer.Card.Lock.Request
{
	public class MsgPackSerializer
	{
		
		public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Card.Lock.Request.Main> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext ctx = new MsgPack.Serialization.SerializationContext();
			ctx.Serializers.RegisterOverride<Comm.Core.Api.Card.Lock.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Card_Lock_Request_MainSerializer(ctx));
			return MsgPack.Serialization.MessagePackSerializer.Get <Comm.Core.Api.Card.Lock.Request.Main>(ctx);
		}

	}

}
