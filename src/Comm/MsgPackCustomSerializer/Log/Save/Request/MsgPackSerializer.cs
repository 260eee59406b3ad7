/*
 * Returns a MessagePack serializer for the log save request Main type, built in a new
 * SerializationContext on every call.
 */
namespace Comm.MsgPackCustomSerializer.Log.Save.Request
{
    /// <summary>
    /// Main serializer
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Get serializer
        /// </summary>
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Log.Save.Request.Main> GetSerializer()
        {
            var context = new MsgPack.Serialization.SerializationContext();
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Log_Save_Request_MainSerializer(context)
                );
            // Only the Main serializer is registered, and Get<Main> returns that instance from
            // this context.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Log.Save.Request.Main>(context);
        }
    }
}
