/*
 * Builds a MessagePack serializer for the deck Namechange request type Main; only Main itself gets
 * a generated override, as this request registers no nested object type.
 */
namespace Comm.MsgPackCustomSerializer.Deck.Namechange.Request
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Core.Api.Deck.Namechange.Request.Main> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			context.Serializers.RegisterOverride<Core.Api.Deck.Namechange.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Namechange_Request_MainSerializer(context));
			return MsgPack.Serialization.MessagePackSerializer.Get<Core.Api.Deck.Namechange.Request.Main>(context);
		}

	}

}
