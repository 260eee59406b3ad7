/*
 * Builds a MessagePack serializer for the Exp shop request's Main type, using a fresh context that
 * holds only that type's override.
 */
#pragma warning disable 219 // disable the 'is assigned but its value is never used' warning

namespace Comm.MsgPackCustomSerializer.Shop.Exp.Request {
public class MsgPackSerializer {
    public MsgPackSerializer () {
    }
    public static global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Shop.Exp.Request.Main> GetSerializer () {
        var context = new global::MsgPack.Serialization.SerializationContext ();
        // The override is registered before Get so that the lookup returns this instance; each
        // call gets its own context and serializer.
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Exp_Request_MainSerializer (context));
        return global::MsgPack.Serialization.MessagePackSerializer.Get<global::Comm.Core.Api.Shop.Exp.Request.Main> (context);
    }
}
}
