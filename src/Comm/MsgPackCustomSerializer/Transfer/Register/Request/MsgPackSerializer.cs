/*
 * Builds a MsgPack-CLI serializer for the Register request Main type, with Main as the only
 * override in a fresh context and as the top-level type requested.
 */
namespace Comm.MsgPackCustomSerializer.Transfer.Register.Request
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
        public	static	MessagePackSerializer<Comm.Core.Api.Transfer.Register.Request.Main>	GetSerializer()
        {
            SerializationContext	context;

            context	=	new SerializationContext();

            //すべてのオブジェクトを登録する
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Register.Request.Main> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Register_Request_MainSerializer (context));

            // Each call builds a new context, so callers get a fresh serializer rather than a
            // shared one.
            return	MessagePackSerializer.Get<Comm.Core.Api.Transfer.Register.Request.Main>(context);
        }
    }
}
