namespace MsgPack.Serialization.GeneratedSerializers
{
    using MsgPack;
    using MsgPack.Serialization;
    
    /// <summary>
    ///   <see cref="T:Comm.Core.Api.Transfer.Snscancel.Response.Main" /> の MsgPack シリアライザです。
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Transfer_Snscancel_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Transfer.Snscancel.Response.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        private MessagePackSerializer<Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject> _serializer3;
        
        /// <summary>
        ///   MessagePackSerializer クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="context">
        ///   コンテキスト情報。
        /// </param>
        public Comm_Core_Api_Transfer_Snscancel_Response_MainSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
            PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject>(schema3);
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
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Snscancel.Response.Main objectTree)
        {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "sns_transfer_first");
            this._serializer2.PackTo(packer, objectTree.sns_transfer_first);
            this._serializer0.PackTo(packer, "user");
            this._serializer3.PackTo(packer, objectTree.user);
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
        protected override Comm.Core.Api.Transfer.Snscancel.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Transfer.Snscancel.Response.Main result0 = default(Comm.Core.Api.Transfer.Snscancel.Response.Main);
            result0 = new Comm.Core.Api.Transfer.Snscancel.Response.Main();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = 0;
                int _unpacking_n0 = 0;
                _unpacking_n0 = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject fieldValue0 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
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
                    result0.item_save_info = fieldValue0;
                }
                itemsCount0 = (itemsCount0 + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject fieldValue1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((itemsCount0 < _unpacking_n0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        fieldValue1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try
                        {
                            fieldValue1 = this._serializer2.UnpackFrom(subtreeUnpacker1);
                        }
                        finally
                        {
                            if ((subtreeUnpacker1 != null))
                            {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((fieldValue1 != null))
                {
                    result0.sns_transfer_first = fieldValue1;
                }
                itemsCount0 = (itemsCount0 + 1);
                Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject fieldValue2 = default(Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject);
                if ((itemsCount0 < _unpacking_n0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        fieldValue2 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                        subtreeUnpacker2 = unpacker.ReadSubtree();
                        try
                        {
                            fieldValue2 = this._serializer3.UnpackFrom(subtreeUnpacker2);
                        }
                        finally
                        {
                            if ((subtreeUnpacker2 != null))
                            {
                                subtreeUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if ((fieldValue2 != null))
                {
                    result0.user = fieldValue2;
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
                    nullCheckTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Main), "MemberName");
                    if ((nullCheckTemp0 != null))
                    {
                        memberName0 = nullCheckTemp0;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "user"))
                    {
                        Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject v0 = default(Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject);
                        if ((unpacker.Read() == false))
                        {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false))
                        {
                            v0 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                            subTreeUnpacker0 = unpacker.ReadSubtree();
                            try
                            {
                                v0 = this._serializer3.UnpackFrom(subTreeUnpacker0);
                            }
                            finally
                            {
                                if ((subTreeUnpacker0 != null))
                                {
                                    subTreeUnpacker0.Dispose();
                                }
                            }
                        }
                        if ((v0 != null))
                        {
                            result0.user = v0;
                        }
                    }
                    else
                    {
                        if ((memberName0 == "sns_transfer_first"))
                        {
                            Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject v1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                            if ((unpacker.Read() == false))
                            {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                        == false))
                            {
                                v1 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
                                subTreeUnpacker1 = unpacker.ReadSubtree();
                                try
                                {
                                    v1 = this._serializer2.UnpackFrom(subTreeUnpacker1);
                                }
                                finally
                                {
                                    if ((subTreeUnpacker1 != null))
                                    {
                                        subTreeUnpacker1.Dispose();
                                    }
                                }
                            }
                            if ((v1 != null))
                            {
                                result0.sns_transfer_first = v1;
                            }
                        }
                        else
                        {
                            if ((memberName0 == "item_save_info"))
                            {
                                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject v2 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                                if ((unpacker.Read() == false))
                                {
                                    throw SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false))
                                {
                                    v2 = this._serializer1.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker subTreeUnpacker2 = default(MsgPack.Unpacker);
                                    subTreeUnpacker2 = unpacker.ReadSubtree();
                                    try
                                    {
                                        v2 = this._serializer1.UnpackFrom(subTreeUnpacker2);
                                    }
                                    finally
                                    {
                                        if ((subTreeUnpacker2 != null))
                                        {
                                            subTreeUnpacker2.Dispose();
                                        }
                                    }
                                }
                                if ((v2 != null))
                                {
                                    result0.item_save_info = v2;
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
            return result0;
        }
    }
}
