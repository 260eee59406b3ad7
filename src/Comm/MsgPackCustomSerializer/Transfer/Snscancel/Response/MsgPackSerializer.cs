/*
 * Builds a MsgPack-CLI serializer for the Snscancel response Root. It registers UserObject, Main
 * and Root in a new context, each serializer constructed with that context, and then asks the
 * context for Root.
 */
namespace Comm.MsgPackCustomSerializer.Transfer.Snscancel.Response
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
        public	static	MessagePackSerializer<Comm.Core.Api.Transfer.Snscancel.Response.Root>	GetSerializer()
        {
            SerializationContext	context;

            context	=	new SerializationContext();

            //すべてのオブジェクトを登録する
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Snscancel_Response_User_UserObjectSerializer (context));
	// The UserObject registered above is the Snscancel.Response type, not the Change.Response one,
	// so it needs its own registration in this builder.
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Snscancel.Response.Main> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Snscancel_Response_MainSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Snscancel.Response.Root> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Snscancel_Response_RootSerializer (context));

            return	MessagePackSerializer.Get<Comm.Core.Api.Transfer.Snscancel.Response.Root>(context);
        }
    }
}
