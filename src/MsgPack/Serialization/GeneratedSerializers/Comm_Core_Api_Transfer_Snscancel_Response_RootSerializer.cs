namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using MsgPack;
    using MsgPack.Serialization;
    
    /// <summary>
    ///   <see cref="T:Comm.Core.Api.Transfer.Snscancel.Response.Root" /> の MsgPack シリアライザです。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Transfer_Snscancel_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Transfer.Snscancel.Response.Root>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Transfer.Snscancel.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        ///   MessagePackSerializer クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="context">
        ///   コンテキスト情報。
        /// </param>
        public Comm_Core_Api_Transfer_Snscancel_Response_RootSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Transfer.Snscancel.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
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
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Snscancel.Response.Root objectTree)
        {
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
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
        protected override Comm.Core.Api.Transfer.Snscancel.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Transfer.Snscancel.Response.Root result0 = default(Comm.Core.Api.Transfer.Snscancel.Response.Root);
            result0 = new Comm.Core.Api.Transfer.Snscancel.Response.Root();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = 0;
                int _unpacking_n0 = 0;
                _unpacking_n0 = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Transfer.Snscancel.Response.Main fieldValue0 = default(Comm.Core.Api.Transfer.Snscancel.Response.Main);
                if ((itemsCount0 < _unpacking_n0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        fieldValue0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try
                        {
                            fieldValue0 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                        }
                        finally
                        {
                            if ((subtreeUnpacker0 != null))
                            {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((fieldValue0 != null))
                {
                    result0.body = fieldValue0;
                }
                itemsCount0 = (itemsCount0 + 1);
                string fieldValue1 = default(string);
                if ((itemsCount0 < _unpacking_n0))
                {
                    fieldValue1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "System.String dialog_message");
                }
                if ((fieldValue1 != null))
                {
                    result0.dialog_message = fieldValue1;
                }
                itemsCount0 = (itemsCount0 + 1);
                string fieldValue2 = default(string);
                if ((itemsCount0 < _unpacking_n0))
                {
                    fieldValue2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "System.String error_message");
                }
                if ((fieldValue2 != null))
                {
                    result0.error_message = fieldValue2;
                }
                itemsCount0 = (itemsCount0 + 1);
                string fieldValue3 = default(string);
                if ((itemsCount0 < _unpacking_n0))
                {
                    fieldValue3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "System.String exception_file");
                }
                if ((fieldValue3 != null))
                {
                    result0.exception_file = fieldValue3;
                }
                itemsCount0 = (itemsCount0 + 1);
                System.Nullable<int> fieldValue4 = new System.Nullable<int>();
                if ((itemsCount0 < _unpacking_n0))
                {
                    fieldValue4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "Int32 exception_line");
                }
                if (fieldValue4.HasValue)
                {
                    result0.exception_line = fieldValue4.Value;
                }
                itemsCount0 = (itemsCount0 + 1);
                string fieldValue5 = default(string);
                if ((itemsCount0 < _unpacking_n0))
                {
                    fieldValue5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "System.String execute_date");
                }
                if ((fieldValue5 != null))
                {
                    result0.execute_date = fieldValue5;
                }
                itemsCount0 = (itemsCount0 + 1);
                string fieldValue6 = default(string);
                if ((itemsCount0 < _unpacking_n0))
                {
                    fieldValue6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "System.String reason_phrase");
                }
                if ((fieldValue6 != null))
                {
                    result0.reason_phrase = fieldValue6;
                }
                itemsCount0 = (itemsCount0 + 1);
                System.Nullable<int> fieldValue7 = new System.Nullable<int>();
                if ((itemsCount0 < _unpacking_n0))
                {
                    fieldValue7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "Int32 status_code");
                }
                if (fieldValue7.HasValue)
                {
                    result0.status_code = fieldValue7.Value;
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
                    nullCheckTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "MemberName");
                    if ((nullCheckTemp0 != null))
                    {
                        memberName0 = nullCheckTemp0;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "status_code"))
                    {
                        System.Nullable<int> v0 = new System.Nullable<int>();
                        v0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "Int32 status_code");
                        if (v0.HasValue)
                        {
                            result0.status_code = v0.Value;
                        }
                    }
                    else
                    {
                        if ((memberName0 == "reason_phrase"))
                        {
                            string v1 = default(string);
                            v1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "System.String reason_phrase");
                            if ((v1 != null))
                            {
                                result0.reason_phrase = v1;
                            }
                        }
                        else
                        {
                            if ((memberName0 == "execute_date"))
                            {
                                string v2 = default(string);
                                v2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "System.String execute_date");
                                if ((v2 != null))
                                {
                                    result0.execute_date = v2;
                                }
                            }
                            else
                            {
                                if ((memberName0 == "exception_line"))
                                {
                                    System.Nullable<int> v3 = new System.Nullable<int>();
                                    v3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "Int32 exception_line");
                                    if (v3.HasValue)
                                    {
                                        result0.exception_line = v3.Value;
                                    }
                                }
                                else
                                {
                                    if ((memberName0 == "exception_file"))
                                    {
                                        string v4 = default(string);
                                        v4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "System.String exception_file");
                                        if ((v4 != null))
                                        {
                                            result0.exception_file = v4;
                                        }
                                    }
                                    else
                                    {
                                        if ((memberName0 == "error_message"))
                                        {
                                            string v5 = default(string);
                                            v5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "System.String error_message");
                                            if ((v5 != null))
                                            {
                                                result0.error_message = v5;
                                            }
                                        }
                                        else
                                        {
                                            if ((memberName0 == "dialog_message"))
                                            {
                                                string v6 = default(string);
                                                v6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Root), "System.String dialog_message");
                                                if ((v6 != null))
                                                {
                                                    result0.dialog_message = v6;
                                                }
                                            }
                                            else
                                            {
                                                if ((memberName0 == "body"))
                                                {
                                                    Comm.Core.Api.Transfer.Snscancel.Response.Main v7 = default(Comm.Core.Api.Transfer.Snscancel.Response.Main);
                                                    if ((unpacker.Read() == false))
                                                    {
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                                == false))
                                                    {
                                                        v7 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else
                                                    {
                                                        MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                                                        subTreeUnpacker0 = unpacker.ReadSubtree();
                                                        try
                                                        {
                                                            v7 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                                                        }
                                                        finally
                                                        {
                                                            if ((subTreeUnpacker0 != null))
                                                            {
                                                                subTreeUnpacker0.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((v7 != null))
                                                    {
                                                        result0.body = v7;
                                                    }
                                                }
                                                else
                                                {
                                                    unpacker.Skip();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result0;
        }
    }
}
