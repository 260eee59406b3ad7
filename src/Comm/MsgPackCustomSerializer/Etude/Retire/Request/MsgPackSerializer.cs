/*
 * Builds a MessagePack serializer for the Etude Retire request type Main, registering only Main's
 * generated serializer in a new context and returning it through Get.
 */
namespace Comm.MsgPackCustomSerializer.Etude.Retire.Request
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Core.Api.Etude.Retire.Request.Main> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			context.Serializers.RegisterOverride<Core.Api.Etude.Retire.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Etude_Retire_Request_MainSerializer(context));
			return MsgPack.Serialization.MessagePackSerializer.Get<Core.Api.Etude.Retire.Request.Main>(context);
		}

	}

}
