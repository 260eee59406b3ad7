/*
 * Builds the serializer for the Exchange Get response Root from a fresh SerializationContext
 * holding three generated serializers, UExchangeObject, then Main, then Root, in the same
 * inner-to-outer order as the other response builders. UExchangeObject is also registered by the
 * Exchange Change builder, but each builder uses its own context, so the two registrations never
 * meet.
 */
using MsgPack;
using MsgPack.Serialization;

using Comm.Core.Api.Exchange.Get.Response;

namespace Comm.MsgPackCustomSerializer.Exchange.Get.Response
{
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        {
        }

        public static MessagePackSerializer<Root> GetSerializer()
        {
            MsgPack.Serialization.SerializationContext serializationContext = new MsgPack.Serialization.SerializationContext();

            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.Exchange.Get.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Exchange_Get_Response_MainSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.Exchange.Get.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Exchange_Get_Response_RootSerializer(serializationContext));

            return MessagePackSerializer.Get<Root>(serializationContext);
        }
    }
}
