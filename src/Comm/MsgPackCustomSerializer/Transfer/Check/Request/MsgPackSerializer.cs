/*
 * Builds a MsgPack-CLI serializer for the Check request Main type in a fresh context that holds
 * one override. Unlike the response builders, the top-level type here is Main, not Root.
 */
namespace Comm.MsgPackCustomSerializer.Transfer.Check.Request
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
        public	static	MessagePackSerializer<Comm.Core.Api.Transfer.Check.Request.Main>	GetSerializer()
        {
            SerializationContext	context;

            context	=	new SerializationContext();

            //すべてのオブジェクトを登録する
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Check.Request.Main> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Check_Request_MainSerializer (context));

            // Returns the Main serializer registered above, created anew on each call.
            return	MessagePackSerializer.Get<Comm.Core.Api.Transfer.Check.Request.Main>(context);
        }
    }
}
