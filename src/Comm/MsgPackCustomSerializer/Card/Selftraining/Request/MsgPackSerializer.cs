/*
 * Builds the serializer for the card self-training request Main. It registers the
 * MaterialCardMaterialList element serializer and then Main's own in a fresh context, and returns
 * what MessagePackSerializer.Get gives for Main. Each call makes a new context.
 */
namespace Comm.MsgPackCustomSerializer.Card.Selftraining.Request
{
	public class MsgPackSerializer
	{
		public MsgPackSerializer()
		{
		}
		public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Card.Selftraining.Request.Main> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			// Registered before Main so that Main's serializer can find it in the context if it
			// looks it up when constructed.
			context.Serializers.RegisterOverride<Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Card_Selftraining_Request_MaterialCardMaterialList_MaterialCardMaterialListObjectSerializer(context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Card.Selftraining.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Card_Selftraining_Request_MainSerializer(context));
			return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Card.Selftraining.Request.Main>(context);
		}
	}
}
