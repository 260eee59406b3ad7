/*
 * Returns a MessagePack serializer for the config response Root, built on a new
 * SerializationContext that has generated serializers for Main and Root registered in place of
 * ones the library would build itself.
 */
namespace Comm.MsgPackCustomSerializer.Info.Config.Response
{
    public class MsgPackSerializer
    {
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Info.Config.Response.Root> GetSerializer()
        {
            MsgPack.Serialization.SerializationContext serializationContext0 = new MsgPack.Serialization.SerializationContext();
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Config_Response_MainSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Config_Response_RootSerializer(serializationContext0));
            // Get resolves Root from this context, so it hands back the Root serializer registered
            // just above.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Info.Config.Response.Root>(serializationContext0);
        }
    }
}
