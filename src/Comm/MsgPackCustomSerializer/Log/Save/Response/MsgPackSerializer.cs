/*
 * Returns a MessagePack serializer for the log save response Root, built in a new
 * SerializationContext on every call.
 */
namespace Comm.MsgPackCustomSerializer.Log.Save.Response
{
    /// <summary>
    /// Main serializer
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Get serializer
        /// </summary>
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Log.Save.Response.Root> GetSerializer()
        {
            var context = new MsgPack.Serialization.SerializationContext();
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Log_Save_Response_RootSerializer(context)
                );
            // Only the Root serializer is registered, and Get<Root> returns that instance from
            // this context.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Log.Save.Response.Root>(context);
        }
    }
}
