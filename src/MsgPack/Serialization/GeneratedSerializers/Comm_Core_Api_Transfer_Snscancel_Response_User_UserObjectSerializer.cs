namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using MsgPack;
    using MsgPack.Serialization;
    
    /// <summary>
    ///   <see cref="T:Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject" /> の MsgPack シリアライザです。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Transfer_Snscancel_Response_User_UserObjectSerializer : MessagePackSerializer<Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        ///   MessagePackSerializer クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="context">
        ///   コンテキスト情報。
        /// </param>
        public Comm_Core_Api_Transfer_Snscancel_Response_User_UserObjectSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        /// <summary>
        ///   指定されたオブジェクトをストリームに対してシリアル化します。
        /// </summary>
        /// <param name="packer">
        ///   オブジェクトのシリアル化先であるストリーム。
        /// </param>
        /// <param name="objectTree">
        ///   シリアル化するオブジェクト。
        /// </param>
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject objectTree)
        {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "open_id_state");
            this._serializer1.PackTo(packer, objectTree.open_id_state);
        }
        
        /// <summary>
        ///   指定されたストリームから指定された型のオブジェクトを逆シリアル化します。
        /// </summary>
        /// <param name="unpacker">
        ///   逆シリアル化するストリーム。
        /// </param>
        /// <returns>
        ///   指定された型のオブジェクト。
        /// </returns>
        protected override Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject result0 = default(Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject);
            result0 = new Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = 0;
                int _unpacking_n0 = 0;
                _unpacking_n0 = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> fieldValue0 = new System.Nullable<int>();
                if ((itemsCount0 < _unpacking_n0))
                {
                    fieldValue0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject), "Int32 open_id_state");
                }
                if (fieldValue0.HasValue)
                {
                    result0.open_id_state = fieldValue0.Value;
                }
                itemsCount0 = (itemsCount0 + 1);
            }
            else
            {
                int _unpacking_n1 = 0;
                _unpacking_n1 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < _unpacking_n1); i = (i + 1))
                {
                    string memberName0 = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject), "MemberName");
                    if ((nullCheckTemp0 != null))
                    {
                        memberName0 = nullCheckTemp0;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "open_id_state"))
                    {
                        System.Nullable<int> v0 = new System.Nullable<int>();
                        v0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject), "Int32 open_id_state");
                        if (v0.HasValue)
                        {
                            result0.open_id_state = v0.Value;
                        }
                    }
                    else
                    {
                        unpacker.Skip();
                    }
                }
            }
            return result0;
        }
    }
}
