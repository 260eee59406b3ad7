/*
 * Builds the serializer for the event get response Root the same way as the etude start factory.
 * On each call a new SerializationContext receives generated serializers for the three event
 * object types, then for Main and Root, and the Root serializer is then read back from that
 * context. No state survives the call, so each call constructs every serializer again.
 */
using MsgPack;
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Event.Get.Response
{
	public class MsgPackSerializer
	{
		public MsgPackSerializer()
		{
		}

		public static MessagePackSerializer<global::Comm.Core.Api.Event.Get.Response.Root> GetSerializer()
		{
			SerializationContext context = new SerializationContext();
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.Event.Get.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Event_Get_Response_MainSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.Event.Get.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Event_Get_Response_RootSerializer(context));
			// Get finds the Root override registered just above and returns that instance rather
			// than generating a new one.
			return MessagePackSerializer.Get<global::Comm.Core.Api.Event.Get.Response.Root>(context);
		}
	}
}
