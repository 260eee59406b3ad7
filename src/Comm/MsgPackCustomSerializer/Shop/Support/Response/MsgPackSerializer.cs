/*
 * Does the same for the shop Support response. Its GetList and ConsumeList object serializers are
 * registered before Main and Root in a fresh context, and the Root serializer is then taken from
 * that context.
 */
namespace Comm.MsgPackCustomSerializer.Shop.Support.Response
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Shop.Support.Response.Root> GetSerializer() {
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			// Only the two list object types are overridden here, and none of the User object
			// types are registered for this response.
			context.Serializers.RegisterOverride<Comm.Core.Api.Shop.Support.Response.GetList.GetListObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Support_Response_GetList_GetListObjectSerializer(context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Support_Response_ConsumeList_ConsumeListObjectSerializer(context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Shop.Support.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Support_Response_MainSerializer(context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Shop.Support.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Support_Response_RootSerializer(context));
			// Returns the Root serializer registered just above, bound to this call's own context.
			return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Shop.Support.Response.Root>(context);
		}
	}
}
