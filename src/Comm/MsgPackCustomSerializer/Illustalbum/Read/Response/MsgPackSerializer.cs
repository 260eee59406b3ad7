/*
 * Builds a MessagePack serializer for the illustalbum read response Root type by registering
 * generated serializers for Root, its Main part and the album object on one context.
 */
namespace Comm.MsgPackCustomSerializer.Illustalbum.Read.Response
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Illustalbum.Read.Response.Root> GetSerializer()
        {
            // A new context per call keeps these overrides out of the library's default context.
            var builder = new MsgPack.Serialization.SerializationContext();
            builder.Serializers.RegisterOverride(
                new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UIllustAlbum_UIllustAlbumObjectSerializer(builder)
                );
            builder.Serializers.RegisterOverride(
                new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Illustalbum_Read_Response_MainSerializer(builder)
                );
            builder.Serializers.RegisterOverride(
                new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Illustalbum_Read_Response_RootSerializer(builder)
                );
            // Resolves Root through this context, so the registered generated serializers are
            // used.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Illustalbum.Read.Response.Root>(builder);
        }
    }
}
