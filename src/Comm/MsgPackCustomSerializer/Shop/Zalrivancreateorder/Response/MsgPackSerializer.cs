using MsgPack.Serialization;
using MsgPack;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.Shop.Zalrivancreateorder.Response;

namespace Comm.MsgPackCustomSerializer.Shop.Zalrivancreateorder.Response
{
    /// <summary>
    /// 通信モデルとシリアライズクラスの紐づけクラス
    /// </summary>
    public class MsgPackSerializer
    {
		/// <summary>
        /// シリアライザを取得します
        /// </summary>
        public static MessagePackSerializer<Root> GetSerializer()
        {
            // A separate context is used so this reply's registrations stay apart from every other
            // message type.
            var serializeContext = new SerializationContext();
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Zalrivancreateorder_Response_MainSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Zalrivancreateorder_Response_RootSerializer(serializeContext));
            // Root is resolved from this context, which holds the Main and Root serializers registered
            // above.
            return MessagePackSerializer.Get<Root>(serializeContext);
        }
    }
}
