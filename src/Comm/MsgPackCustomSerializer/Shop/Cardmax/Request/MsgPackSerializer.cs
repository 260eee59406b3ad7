/*
 * Builds a MessagePack serializer for the Cardmax request type Main on a fresh
 * SerializationContext that holds one generated serializer.
 */
using MsgPack.Serialization;
using MsgPack;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.Shop.Cardmax.Request;

namespace Comm.MsgPackCustomSerializer.Shop.Cardmax.Request
{
    /// <summary>
    /// 通信モデルとシリアライズクラスの紐づけクラス
    /// </summary>
    public class MsgPackSerializer
    {
		/// <summary>
        /// シリアライザを取得します
        /// </summary>
        public static MessagePackSerializer<Main> GetSerializer()
        {
            var serializeContext = new SerializationContext();
            // The only override registered is for Main itself, and it must be in place before Get
            // so that Get returns this generated instance.
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Cardmax_Request_MainSerializer(serializeContext));
            return MessagePackSerializer.Get<Main>(serializeContext);
        }
    }
}
