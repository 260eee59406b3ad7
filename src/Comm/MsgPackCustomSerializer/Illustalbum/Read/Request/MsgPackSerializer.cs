namespace Comm.MsgPackCustomSerializer.Illustalbum.Read.Request
{
    using MsgPack;
    using MsgPack.Serialization;

    public class MsgPackSerializer
    {
        /// <summary>
        /// Registers the single override for the Illustalbum Read request Main on a fresh context
        /// and returns the serializer Get finds for it. A separate instance comes back from every
        /// call.
        /// </summary>
        public static MessagePackSerializer<Comm.Core.Api.Illustalbum.Read.Request.Main> GetSerializer()
        {
            SerializationContext serializationContext = new SerializationContext();
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Illustalbum.Read.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Illustalbum_Read_Request_MainSerializer(serializationContext));
            MessagePackSerializer<Comm.Core.Api.Illustalbum.Read.Request.Main> serializer = MessagePackSerializer.Get<Comm.Core.Api.Illustalbum.Read.Request.Main>(serializationContext);
            return serializer;
        }
    }
}
