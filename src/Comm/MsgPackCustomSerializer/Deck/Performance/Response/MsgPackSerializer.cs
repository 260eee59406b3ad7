/*
 * Builds a MessagePack serializer for the deck performance response, registering generated
 * serializers for UDeckPerformanceObject, Main and Root in a fresh context and returning the one
 * for Root.
 */
namespace Comm.MsgPackCustomSerializer.Deck.Performance.Response
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Core.Api.Deck.Performance.Response.Root> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			// The same UDeckPerformanceObject serializer class is registered by the Namechange
			// response, but each method builds its own instance in its own context.
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckPerformance_UDeckPerformanceObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Performance.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Performance_Response_MainSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Performance.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Performance_Response_RootSerializer(context));
			return MsgPack.Serialization.MessagePackSerializer.Get<Core.Api.Deck.Performance.Response.Root>(context);
		}

	}

}
