/*
 * Builds a MsgPack-CLI serializer for the Register response Root. It registers TransferDataObject,
 * Main and Root in a new context and then requests Root from it.
 */
namespace Comm.MsgPackCustomSerializer.Transfer.Register.Response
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
        public	static	MessagePackSerializer<Comm.Core.Api.Transfer.Register.Response.Root>	GetSerializer()
        {
            SerializationContext	context;

            context	=	new SerializationContext();

            //すべてのオブジェクトを登録する
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Register_Response_TransferData_TransferDataObjectSerializer (context));
	// The TransferDataObject registered above is the Register.Response type, distinct from the
	// Check.Response one. The Check builder's registration does not cover it, and each builder
	// uses its own context anyway.
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Register.Response.Main> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Register_Response_MainSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Register.Response.Root> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Register_Response_RootSerializer (context));

            return	MessagePackSerializer.Get<Comm.Core.Api.Transfer.Register.Response.Root>(context);
        }
    }
}
