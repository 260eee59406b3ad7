/*
 * Builds a serializer for the Ioscheck request Main type: GetSerializer creates a new
 * SerializationContext, registers the pregenerated MainSerializer in it, and returns what that
 * context gives for Main, which is the registered instance.
 */
using MsgPack.Serialization;
using Comm.Core.Api.Shop.Ioscheck.Request;

namespace Comm.MsgPackCustomSerializer.Shop.Ioscheck.Request
{
  public class MsgPackSerializer
  {

    public static MessagePackSerializer<Comm.Core.Api.Shop.Ioscheck.Request.Main> GetSerializer()
    {
      var context = new MsgPack.Serialization.SerializationContext();

      context.Serializers.RegisterOverride<Comm.Core.Api.Shop.Ioscheck.Request.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Ioscheck_Request_MainSerializer(context));

      return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Shop.Ioscheck.Request.Main>(context);
    }

  }
}
