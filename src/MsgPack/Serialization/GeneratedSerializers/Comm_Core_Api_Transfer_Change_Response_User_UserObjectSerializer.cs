#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Transfer_Change_Response_User_UserObjectSerializer : MessagePackSerializer<global::Comm.Core.Api.Transfer.Change.Response.User.UserObject>
    {
        // Field Serializers
        private MessagePackSerializer<string> _serializer0;

        public Comm_Core_Api_Transfer_Change_Response_User_UserObjectSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Transfer.Change.Response.User.UserObject objectTree)
        {
            packer.PackMapHeader(1);
            _serializer0.PackTo(packer, "transfer_code");
            this._serializer0.PackTo(packer, objectTree.transfer_code);
        }
        
        protected override global::Comm.Core.Api.Transfer.Change.Response.User.UserObject UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Comm.Core.Api.Transfer.Change.Response.User.UserObject result = default(global::Comm.Core.Api.Transfer.Change.Response.User.UserObject);
            result = new global::Comm.Core.Api.Transfer.Change.Response.User.UserObject();
            if (unpacker.IsArrayHeader)
            {
                int tempCount1 = default(int);
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string tempResult0 = default(string);
                if ((tempCount1 < itemsCount1))
                {
                    tempResult0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.User.UserObject), "System.String transfer_code");
                }
                if ((tempResult0 != null))
                {
                    result.transfer_code = tempResult0;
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
                    tempMemberName1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.User.UserObject), "MemberName");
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
                        tempResult2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.User.UserObject), "System.String transfer_code");
                        if ((tempResult2 != null))
                        {
                            result.transfer_code = tempResult2;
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
