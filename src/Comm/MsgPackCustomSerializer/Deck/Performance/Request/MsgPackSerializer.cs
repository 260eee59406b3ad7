/*
 * Builds a MessagePack serializer for the deck performance request type Main from generated
 * serializers registered in a new SerializationContext on each call.
 */
namespace Comm.MsgPackCustomSerializer.Deck.Performance.Request
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Core.Api.Deck.Performance.Request.Main> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			// DeckPerformanceObject goes in before Main, so it is present when Main's serializer
			// is constructed with this context.
			context.Serializers.RegisterOverride<Core.Api.Deck.Performance.Request.DeckPerformance.DeckPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Performance_Request_DeckPerformance_DeckPerformanceObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Performance.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Performance_Request_MainSerializer(context));
			return MsgPack.Serialization.MessagePackSerializer.Get<Core.Api.Deck.Performance.Request.Main>(context);
		}

	}

}
