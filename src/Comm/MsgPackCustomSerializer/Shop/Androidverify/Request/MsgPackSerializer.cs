/*
 * Builds a MsgPack-Cli serializer for the Androidverify request Main type from a fresh
 * SerializationContext holding only its one generated serializer.
 */
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Shop.Androidverify.Request {
    public class MsgPackSerializer {

        public static MessagePackSerializer<Comm.Core.Api.Shop.Androidverify.Request.Main> GetSerializer () {
            var s = new SerializationContext ();

            // CoreApi側の(Comm.Core.Api.Shop.Androidverify.Request.Main)と同じhash namespaceを持つクラスからSerializer継承クラスを登録
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Androidverify_Request_MainSerializer (s));
            // Get returns the MainSerializer registered above, so Main is not serialized by a
            // runtime-built serializer.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Shop.Androidverify.Request.Main> (s);
        }
    }
}
