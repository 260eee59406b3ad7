/*
 * Builds a MsgPack-CLI serializer for the Snsregister response Root by registering Main and Root
 * in a new context and then requesting Root.
 */
namespace Comm.MsgPackCustomSerializer.Transfer.Snsregister.Response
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
        public	static	MessagePackSerializer<Comm.Core.Api.Transfer.Snsregister.Response.Root>	GetSerializer()
        {
            SerializationContext	context;

            context	=	new SerializationContext();

            //すべてのオブジェクトを登録する
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Snsregister.Response.Main> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Snsregister_Response_MainSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Snsregister.Response.Root> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Snsregister_Response_RootSerializer (context));

            // Only Main and Root are registered here, so the returned Root serializer's context
            // holds overrides for just these two types.
            return	MessagePackSerializer.Get<Comm.Core.Api.Transfer.Snsregister.Response.Root>(context);
        }
    }
}
