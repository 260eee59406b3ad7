/*
 * Builds a MsgPack-Cli serializer for the Androidcheck response Root type, registering generated
 * serializers for Main and Root in a fresh context before fetching Root from it.
 */
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Shop.Androidcheck.Response {
    public class MsgPackSerializer {

        public static MessagePackSerializer<Comm.Core.Api.Shop.Androidcheck.Response.Root> GetSerializer () {
            var s = new SerializationContext ();

            // CoreApi側の(Comm.Core.Api.Shop.Androidcheck.Response.Main)と同じhash namespaceを持つクラスからSerializer継承クラスを登録
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Androidcheck_Response_MainSerializer (s));
            // Root is registered after Main, so the Main override is already in s when Root's
            // serializer is added.
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Androidcheck_Response_RootSerializer (s));
            // Get returns the RootSerializer registered above.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Shop.Androidcheck.Response.Root> (s);
        }
    }
}
