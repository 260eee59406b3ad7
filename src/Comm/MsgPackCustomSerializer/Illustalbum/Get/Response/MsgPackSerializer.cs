/*
 * Builds the serializer for the Illustalbum Get response Root on a new SerializationContext.
 * UIllustAlbumObject is registered first, then Main and Root, and Get then returns the Root
 * override from that context. Each call builds all three generated serializers again, with nothing
 * cached between calls.
 */
namespace Comm.MsgPackCustomSerializer.Illustalbum.Get.Response
{
    using MsgPack;
    using MsgPack.Serialization;

    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Comm.Core.Api.Illustalbum.Get.Response.Root> GetSerializer()
        {
            SerializationContext serializationContext = new SerializationContext();
            // This is the only GenericObjects type registered for this response. A type with no
            // registration here is left to the context's default lookup.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UIllustAlbum_UIllustAlbumObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Illustalbum.Get.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Illustalbum_Get_Response_MainSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Illustalbum.Get.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Illustalbum_Get_Response_RootSerializer(serializationContext));
            MessagePackSerializer<Comm.Core.Api.Illustalbum.Get.Response.Root> serializer = MessagePackSerializer.Get<Comm.Core.Api.Illustalbum.Get.Response.Root>(serializationContext);
            return serializer;
        }
    }
}
