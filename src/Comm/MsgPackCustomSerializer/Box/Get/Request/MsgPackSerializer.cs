/*
 * Builds a serializer for Comm.Core.Api.Box.Get.Request.Main from a new SerializationContext, in
 * which the Main serializer takes the place of any default one.
 */
namespace Comm.MsgPackCustomSerializer.Box.Get.Request
{
    using Comm.Core.Api.Box.Get.Request;
    using MsgPack;
    using MsgPack.Serialization;
    using MsgPack.Serialization.GeneratedSerializers;

    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Main> GetSerializer()
        {
            SerializationContext context = new SerializationContext();
            // The override is registered before the Get call, so Get returns this serializer and
            // not one the context builds itself.
            context.Serializers.RegisterOverride<Comm.Core.Api.Box.Get.Request.Main>(new Comm_Core_Api_Box_Get_Request_MainSerializer(context));
            return MessagePackSerializer.Get<Comm.Core.Api.Box.Get.Request.Main>(context);
        }
    }
}
