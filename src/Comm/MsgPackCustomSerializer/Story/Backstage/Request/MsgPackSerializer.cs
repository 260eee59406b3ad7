/*
 * Builds the serializer for the Backstage story request, whose Main type is both the one override
 * and the type requested, with no Root wrapper.
 */
namespace Comm.MsgPackCustomSerializer.Story.Backstage.Request
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Story.Backstage.Request.Main> GetSerializer() {
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			// No nested object types are registered, so Main's serializer is the only override
			// added to this context.
			context.Serializers.RegisterOverride<Comm.Core.Api.Story.Backstage.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Story_Backstage_Request_MainSerializer(context));
			return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Story.Backstage.Request.Main>(context);
		}
	}
}
