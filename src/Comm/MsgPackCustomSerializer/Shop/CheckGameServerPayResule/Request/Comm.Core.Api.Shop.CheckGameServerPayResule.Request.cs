/*
 * Builds a MessagePack serializer for the CheckGameServerPayResule request's Main type. It
 * registers only that type's serializer in a fresh context and then asks the library for it.
 */
#pragma warning disable 219 // disable the 'is assigned but its value is never used' warning

namespace Comm.MsgPackCustomSerializer.Shop.CheckGameServerPayResule.Request {
public class MsgPackSerializer {
    public MsgPackSerializer () {
    }
    public static global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main> GetSerializer () {
        var context = new global::MsgPack.Serialization.SerializationContext ();
        // There is only one override, so there is no order among registrations to keep; it just
        // has to come before the Get call below.
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_CheckGameServerPayResule_Request_MainSerializer (context));
        return global::MsgPack.Serialization.MessagePackSerializer.Get<global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main> (context);
    }
}
}
