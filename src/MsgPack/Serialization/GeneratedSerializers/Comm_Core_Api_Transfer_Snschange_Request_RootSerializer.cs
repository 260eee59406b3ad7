namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using MsgPack;
    using MsgPack.Serialization;
    
    /// <summary>
    ///   <see cref="T:Comm.Core.Api.Transfer.Snschange.Request.Root" /> の MsgPack シリアライザです。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Transfer_Snschange_Request_RootSerializer : MessagePackSerializer<Comm.Core.Api.Transfer.Snschange.Request.Root>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Transfer.Snschange.Request.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        ///   MessagePackSerializer クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="context">
        ///   コンテキスト情報。
        /// </param>
        public Comm_Core_Api_Transfer_Snschange_Request_RootSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Transfer.Snschange.Request.Main>(schema1);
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
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Snschange.Request.Root objectTree)
        {
            packer.PackMapHeader(5);
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "exception_message");
            this._serializer0.PackTo(packer, objectTree.exception_message);
            this._serializer0.PackTo(packer, "transaction_sign");
            this._serializer0.PackTo(packer, objectTree.transaction_sign);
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
        protected override Comm.Core.Api.Transfer.Snschange.Request.Root UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Transfer.Snschange.Request.Root result0 = default(Comm.Core.Api.Transfer.Snschange.Request.Root);
            result0 = new Comm.Core.Api.Transfer.Snschange.Request.Root();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = 0;
                int _unpacking_n0 = 0;
                _unpacking_n0 = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Transfer.Snschange.Request.Main fieldValue0 = default(Comm.Core.Api.Transfer.Snschange.Request.Main);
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
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            fieldValue0 = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally
                        {
                            if ((subtreeUnpacker != null))
                            {
                                subtreeUnpacker.Dispose();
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
                    fieldValue1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snschange.Request.Root), "System.String exception_file");
                }
                if ((fieldValue1 != null))
                {
                    result0.exception_file = fieldValue1;
                }
                itemsCount0 = (itemsCount0 + 1);
                System.Nullable<int> fieldValue2 = new System.Nullable<int>();
                if ((itemsCount0 < _unpacking_n0))
                {
                    fieldValue2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snschange.Request.Root), "Int32 exception_line");
                }
                if (fieldValue2.HasValue)
                {
                    result0.exception_line = fieldValue2.Value;
                }
                itemsCount0 = (itemsCount0 + 1);
                string fieldValue3 = default(string);
                if ((itemsCount0 < _unpacking_n0))
                {
                    fieldValue3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snschange.Request.Root), "System.String exception_message");
                }
                if ((fieldValue3 != null))
                {
                    result0.exception_message = fieldValue3;
                }
                itemsCount0 = (itemsCount0 + 1);
                string fieldValue4 = default(string);
                if ((itemsCount0 < _unpacking_n0))
                {
                    fieldValue4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snschange.Request.Root), "System.String transaction_sign");
                }
                if ((fieldValue4 != null))
                {
                    result0.transaction_sign = fieldValue4;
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
                    nullCheckTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snschange.Request.Root), "MemberName");
                    if ((nullCheckTemp0 != null))
                    {
                        memberName0 = nullCheckTemp0;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "transaction_sign"))
                    {
                        string v0 = default(string);
                        v0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snschange.Request.Root), "System.String transaction_sign");
                        if ((v0 != null))
                        {
                            result0.transaction_sign = v0;
                        }
                    }
                    else
                    {
                        if ((memberName0 == "exception_message"))
                        {
                            string v1 = default(string);
                            v1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snschange.Request.Root), "System.String exception_message");
                            if ((v1 != null))
                            {
                                result0.exception_message = v1;
                            }
                        }
                        else
                        {
                            if ((memberName0 == "exception_line"))
                            {
                                System.Nullable<int> v2 = new System.Nullable<int>();
                                v2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snschange.Request.Root), "Int32 exception_line");
                                if (v2.HasValue)
                                {
                                    result0.exception_line = v2.Value;
                                }
                            }
                            else
                            {
                                if ((memberName0 == "exception_file"))
                                {
                                    string v3 = default(string);
                                    v3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snschange.Request.Root), "System.String exception_file");
                                    if ((v3 != null))
                                    {
                                        result0.exception_file = v3;
                                    }
                                }
                                else
                                {
                                    if ((memberName0 == "body"))
                                    {
                                        Comm.Core.Api.Transfer.Snschange.Request.Main v4 = default(Comm.Core.Api.Transfer.Snschange.Request.Main);
                                        if ((unpacker.Read() == false))
                                        {
                                            throw SerializationExceptions.NewMissingItem(i);
                                        }
                                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                    == false))
                                        {
                                            v4 = this._serializer1.UnpackFrom(unpacker);
                                        }
                                        else
                                        {
                                            MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                                            subTreeUnpacker0 = unpacker.ReadSubtree();
                                            try
                                            {
                                                v4 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                                            }
                                            finally
                                            {
                                                if ((subTreeUnpacker0 != null))
                                                {
                                                    subTreeUnpacker0.Dispose();
                                                }
                                            }
                                        }
                                        if ((v4 != null))
                                        {
                                            result0.body = v4;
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
            return result0;
        }
    }
}
