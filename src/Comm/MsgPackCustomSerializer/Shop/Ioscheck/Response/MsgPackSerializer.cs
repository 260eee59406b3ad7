/*
 * Builds a serializer for the Ioscheck response Root type: GetSerializer creates a new
 * SerializationContext, registers the pregenerated RootSerializer in it, and returns what that
 * context gives for Root, which is the registered instance.
 */
using MsgPack.Serialization;
using Comm.Core.Api.Shop.Ioscheck.Response;

namespace Comm.MsgPackCustomSerializer.Shop.Ioscheck.Response
{
  public class MsgPackSerializer
  {

    public static MessagePackSerializer<Comm.Core.Api.Shop.Ioscheck.Response.Root> GetSerializer()
    {
      var context = new MsgPack.Serialization.SerializationContext();

      context.Serializers.RegisterOverride<Comm.Core.Api.Shop.Ioscheck.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Ioscheck_Response_RootSerializer(context));

      return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Shop.Ioscheck.Response.Root>(context);
    }

  }
}
