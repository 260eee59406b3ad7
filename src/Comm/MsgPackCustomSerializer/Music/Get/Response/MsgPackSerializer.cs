/*
 * Returns a MessagePack serializer for the music get response Root. Each call creates a new
 * context, registers the UMusic, Main and Root serializers in that order, then takes Root from the
 * same context.
 */
namespace Comm.MsgPackCustomSerializer.Music.Get.Response
{
    /// <summary>
    /// Main serializer
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Get serializer
        /// </summary>
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Music.Get.Response.Root> GetSerializer()
        {
            var context = new MsgPack.Serialization.SerializationContext();
            // This UMusic serializer class is also registered by the lesson sweep response, but
            // each context holds its own instance.
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Music_Get_Response_MainSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Music_Get_Response_RootSerializer(context)
                );
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Music.Get.Response.Root>(context);
        }
    }
}
