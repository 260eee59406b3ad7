#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Transfer_Check_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Transfer.Check.Request.Main>
    {
        // Field Serializers
        private MessagePackSerializer<string> _serializer0;
        private MessagePackSerializer<uint> _serializer1;
        public Comm_Core_Api_Transfer_Check_Request_MainSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
        }
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Transfer.Check.Request.Main objectTree)
        {
            packer.PackMapHeader(2);
            _serializer0.PackTo(packer, "public_id");
            this._serializer1.PackTo(packer, objectTree.public_id);
            _serializer0.PackTo(packer, "transfer_code");
            this._serializer0.PackTo(packer, objectTree.transfer_code);
        }
        
        protected override global::Comm.Core.Api.Transfer.Check.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Comm.Core.Api.Transfer.Check.Request.Main result = default(global::Comm.Core.Api.Transfer.Check.Request.Main);
            result = new global::Comm.Core.Api.Transfer.Check.Request.Main();
            if (unpacker.IsArrayHeader)
            {
                int tempCount1 = default(int);
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<uint> tempResult0 = default(global::System.Nullable<uint>);
                tempResult0 = default(global::System.Nullable<uint>);
                if ((tempCount1 < itemsCount1))
                {
                    tempResult0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.Transfer.Check.Request.Main), "UInt32 public_id");
                }
                if (tempResult0.HasValue)
                {
                    result.public_id = tempResult0.Value;
                }
                tempCount1 = (tempCount1 + 1);
                string tempResult1 = default(string);
                if ((tempCount1 < itemsCount1))
                {
                    tempResult1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Check.Request.Main), "System.String transfer_code");
                }
                if ((tempResult1 != null))
                {
                    result.transfer_code = tempResult1;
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
                    tempMemberName1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Check.Request.Main), "MemberName");
                    if ((tempMemberName1 != null))
                    {
                        memberName0 = tempMemberName1;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "transfer_code"))
                    {
                        string tempResult2 = default(string);
                        tempResult2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Check.Request.Main), "System.String transfer_code");
                        if ((tempResult2 != null))
                        {
                            result.transfer_code = tempResult2;
                        }
                    }
                    else
                    {
                        if ((memberName0 == "public_id"))
                        {
                            global::System.Nullable<uint> tempResult3 = default(global::System.Nullable<uint>);
                            tempResult3 = default(global::System.Nullable<uint>);
                            tempResult3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.Transfer.Check.Request.Main), "UInt32 public_id");
                            if (tempResult3.HasValue)
                            {
                                result.public_id = tempResult3.Value;
                            }
                        }
                        else
                        {
                            unpacker.Skip();
                        }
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
