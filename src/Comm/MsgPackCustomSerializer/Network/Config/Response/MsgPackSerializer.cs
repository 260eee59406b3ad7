namespace Comm.MsgPackCustomSerializer.Network.Config.Response
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer() { }

        /// <summary>MessagePackSerializer</summary>
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Network.Config.Response.Root> GetSerializer()
        {
			// Create Context
			var context = new MsgPack.Serialization.SerializationContext();

			// Only the Version.Resource types are overridden here, and Main comes before the Root
			// that contains it.
			context.Serializers.RegisterOverride<Comm.Core.Api.Version.Resource.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Version_Resource_Response_MainSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Version.Resource.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Version_Resource_Response_RootSerializer (context));
			
			// No override exists for the Network.Config Root, so Get builds it from this context.
			// It then picks up the Version.Resource serializers registered above.
			return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Network.Config.Response.Root>(context);
        }
    }
}
