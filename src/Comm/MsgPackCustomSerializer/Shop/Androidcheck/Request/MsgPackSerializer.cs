/*
 * Builds a MsgPack-Cli serializer for the Androidcheck request Main type from a fresh
 * SerializationContext holding its one generated serializer.
 */
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Shop.Androidcheck.Request {
    public class MsgPackSerializer {

        public static MessagePackSerializer<Comm.Core.Api.Shop.Androidcheck.Request.Main> GetSerializer () {
            var s = new SerializationContext ();

            // CoreApi側の(Comm.Core.Api.Shop.Androidcheck.Request.Main)と同じhash namespaceを持つクラスからSerializer継承クラスを登録
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Androidcheck_Request_MainSerializer (s));
            // Get finds the override registered above, so no serializer for Main is created at
            // runtime.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Shop.Androidcheck.Request.Main> (s);
        }
    }
}
