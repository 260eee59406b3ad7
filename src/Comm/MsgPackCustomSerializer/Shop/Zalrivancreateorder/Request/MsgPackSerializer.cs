/*
 * Builds a MessagePack serializer for the Zalrivancreateorder request type Main on a new
 * SerializationContext created on each call.
 */
using MsgPack.Serialization;
using MsgPack;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.Shop.Zalrivancreateorder.Request;

namespace Comm.MsgPackCustomSerializer.Shop.Zalrivancreateorder.Request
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
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Zalrivancreateorder_Request_MainSerializer(serializeContext));
            // Get resolves Main from this context, where the override registered just above is the
            // serializer it returns.
            return MessagePackSerializer.Get<Main>(serializeContext);
        }
    }
}
