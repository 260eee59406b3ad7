/*
 * Builds the serializer for the special training request from a fresh context that holds only that
 * request's own Main serializer and no shared object serializers. It rebuilds the context and
 * serializer on every call.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;

namespace Comm.MsgPackCustomSerializer.Card.Specialtraining.Request
{
  public class MsgPackSerializer
  {
    public MsgPackSerializer(){}

    public static MessagePackSerializer<global::Comm.Core.Api.Card.Specialtraining.Request.Main> GetSerializer()
    {
      SerializationContext context = new SerializationContext();
      context.Serializers.RegisterOverride(new Comm_Core_Api_Card_Specialtraining_Request_MainSerializer(context));
      return MessagePackSerializer.Get<global::Comm.Core.Api.Card.Specialtraining.Request.Main>(context);
    }
  }
}
