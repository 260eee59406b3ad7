/*
 * Builds a MessagePack serializer for the CheckGameServerPayResule response's Root type. It uses a
 * fresh context in which one override, for the response's Main type, is registered first.
 */
#pragma warning disable 219 // disable the 'is assigned but its value is never used' warning

namespace Comm.MsgPackCustomSerializer.Shop.CheckGameServerPayResule.Response {
public class MsgPackSerializer {
    public MsgPackSerializer () {
    }
    public static global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root> GetSerializer () {
        var context = new global::MsgPack.Serialization.SerializationContext ();
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_CheckGameServerPayResule_Response_MainSerializer (context));
        // Get looks up Root in this context, where the only registered override is the one for
        // Main; each call returns a separate serializer.
        return global::MsgPack.Serialization.MessagePackSerializer.Get<global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root> (context);
    }
}
}
