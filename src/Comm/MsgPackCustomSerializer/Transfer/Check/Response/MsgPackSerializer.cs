/*
 * Builds a MsgPack-CLI serializer for the Check response Root in a new context. It registers
 * serializers for TransferDataObject, Main and Root, all constructed with that context, before
 * asking the context for Root.
 */
namespace Comm.MsgPackCustomSerializer.Transfer.Check.Response
{
    using MsgPack.Serialization;

    /// <summary>
    /// MsgPackシリアライザークラス
    /// </summary>
    public	class	MsgPackSerializer
    {
        /// <summary>
        /// シリアライザーの生成と取得
        /// </summary>
        /// <returns>シリアライザー</returns>
        public	static	MessagePackSerializer<Comm.Core.Api.Transfer.Check.Response.Root>	GetSerializer()
        {
            SerializationContext	context;

            context	=	new SerializationContext();

            //すべてのオブジェクトを登録する
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Check_Response_TransferData_TransferDataObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Check.Response.Main> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Check_Response_MainSerializer (context));
	// Root has to be registered because it is the type requested below. Otherwise Get would create
	// its own Root serializer in this context.
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Check.Response.Root> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Check_Response_RootSerializer (context));

            return	MessagePackSerializer.Get<Comm.Core.Api.Transfer.Check.Response.Root>(context);
        }
    }
}
