#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Transfer_Check_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Transfer.Check.Response.Main>
    {
        // Field Serializers
        private MessagePackSerializer<string> _serializer0;

        private MessagePackSerializer<global::Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject> _serializer1;

        public Comm_Core_Api_Transfer_Check_Response_MainSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Transfer.Check.Response.Main objectTree)
        {
            packer.PackMapHeader(1);
            _serializer0.PackTo(packer, "transfer_data");
            this._serializer1.PackTo(packer, objectTree.transfer_data);
        }
        
        protected override global::Comm.Core.Api.Transfer.Check.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Comm.Core.Api.Transfer.Check.Response.Main result = default(global::Comm.Core.Api.Transfer.Check.Response.Main);
            result = new global::Comm.Core.Api.Transfer.Check.Response.Main();
            if (unpacker.IsArrayHeader)
            {
                int tempCount1 = default(int);
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject tempResult0 = default(global::Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject);
                if ((tempCount1 < itemsCount1))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        tempResult0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker toplevel0 = default(global::MsgPack.Unpacker);
                        toplevel0 = unpacker.ReadSubtree();
                        try
                        {
                            tempResult0 = this._serializer1.UnpackFrom(toplevel0);
                        }
                        finally
                        {
                            if ((toplevel0 != null))
                            {
                                toplevel0.Dispose();
                            }
                        }
                    }
                }
                if ((tempResult0 != null))
                {
                    result.transfer_data = tempResult0;
                }
                tempCount1 = (tempCount1 + 1);
            }
            else
            {
                int memberCount0 = default(int);
                memberCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount0); i = (i + 1))
                {
                    string memberName0 = default(string);
                    string tempMemberName1 = default(string);
                    tempMemberName1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Check.Response.Main), "MemberName");
                    if ((tempMemberName1 != null))
                    {
                        memberName0 = tempMemberName1;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "transfer_data"))
                    {
                        global::Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject tempResult2 = default(global::Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject);
                        if ((unpacker.Read() == false))
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            tempResult2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker toplevel1 = default(global::MsgPack.Unpacker);
                            toplevel1 = unpacker.ReadSubtree();
                            try
                            {
                                tempResult2 = this._serializer1.UnpackFrom(toplevel1);
                            }
                            finally
                            {
                                if ((toplevel1 != null))
                                {
                                    toplevel1.Dispose();
                                }
                            }
                        }
                        if ((tempResult2 != null))
                        {
                            result.transfer_data = tempResult2;
                        }
                    }
                    else
                    {
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }
    }
}

#pragma warning restore 1591
