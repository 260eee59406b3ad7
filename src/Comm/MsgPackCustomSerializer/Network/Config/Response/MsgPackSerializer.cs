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

			// Only the Network.Config types are overridden here, and Main comes before the Root
			// that contains it.
			context.Serializers.RegisterOverride<Comm.Core.Api.Network.Config.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Network_Config_Response_MainSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Network.Config.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Network_Config_Response_RootSerializer (context));
			
			// Get returns the Network.Config Root serializer registered in this context.
			// It uses the Network.Config serializers registered above.
			return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Network.Config.Response.Root>(context);
        }
    }
}
