/*
 * Builds the serializer for the exchange change request, where the top-level type is Main with no
 * Root wrapper. Main is the only override, registered on a new context on each call, and Get
 * returns that generated instance.
 */
using MsgPack;
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Exchange.Change.Request
{
	public class MsgPackSerializer
	{
		public MsgPackSerializer()
		{
		}

		public static MessagePackSerializer<global::Comm.Core.Api.Exchange.Change.Request.Main> GetSerializer()
		{
			SerializationContext context = new SerializationContext();
			context.Serializers.RegisterOverride<global::Comm.Core.Api.Exchange.Change.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Exchange_Change_Request_MainSerializer(context));
			return MessagePackSerializer.Get<global::Comm.Core.Api.Exchange.Change.Request.Main>(context);
		}
	}
}
