/*
 * Builds the serializer for the option update request, whose top type here is Main rather than a
 * Root: a fresh context gets a single generated override, for Main.
 */
namespace Comm.MsgPackCustomSerializer.Option.Update.Request
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer() { }

        /// <summary>MessagePackSerializer</summary>
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Option.Update.Request.Main> GetSerializer()
        {
			// Create Context
			var context = new MsgPack.Serialization.SerializationContext();

			context.Serializers.RegisterOverride<Comm.Core.Api.Option.Update.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Option_Update_Request_MainSerializer (context));
			
			// Get returns the Main serializer just registered.
			return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Option.Update.Request.Main>(context);
        }
    }
}
