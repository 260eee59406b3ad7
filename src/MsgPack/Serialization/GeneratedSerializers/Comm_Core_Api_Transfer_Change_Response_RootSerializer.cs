#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Transfer_Change_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Transfer.Change.Response.Root>
    {
        // Field Serializers
        private MessagePackSerializer<string> _serializer0;

        private MessagePackSerializer<global::Comm.Core.Api.Transfer.Change.Response.Main> _serializer1;

        private MessagePackSerializer<int> _serializer2;

        public Comm_Core_Api_Transfer_Change_Response_RootSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Transfer.Change.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Transfer.Change.Response.Root objectTree)
        {
            packer.PackMapHeader(8);
            _serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            _serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            _serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            _serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            _serializer0.PackTo(packer, "exception_line");
            this._serializer2.PackTo(packer, objectTree.exception_line);
            _serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            _serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            _serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        protected override global::Comm.Core.Api.Transfer.Change.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Comm.Core.Api.Transfer.Change.Response.Root result = default(global::Comm.Core.Api.Transfer.Change.Response.Root);
            result = new global::Comm.Core.Api.Transfer.Change.Response.Root();
            if (unpacker.IsArrayHeader)
            {
                int tempCount1 = default(int);
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Transfer.Change.Response.Main tempResult0 = default(global::Comm.Core.Api.Transfer.Change.Response.Main);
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
                    result.body = tempResult0;
                }
                tempCount1 = (tempCount1 + 1);
                string tempResult1 = default(string);
                if ((tempCount1 < itemsCount1))
                {
                    tempResult1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "System.String dialog_message");
                }
                if ((tempResult1 != null))
                {
                    result.dialog_message = tempResult1;
                }
                tempCount1 = (tempCount1 + 1);
                string tempResult2 = default(string);
                if ((tempCount1 < itemsCount1))
                {
                    tempResult2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "System.String error_message");
                }
                if ((tempResult2 != null))
                {
                    result.error_message = tempResult2;
                }
                tempCount1 = (tempCount1 + 1);
                string tempResult3 = default(string);
                if ((tempCount1 < itemsCount1))
                {
                    tempResult3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "System.String exception_file");
                }
                if ((tempResult3 != null))
                {
                    result.exception_file = tempResult3;
                }
                tempCount1 = (tempCount1 + 1);
                global::System.Nullable<int> tempResult4 = default(global::System.Nullable<int>);
                tempResult4 = default(global::System.Nullable<int>);
                if ((tempCount1 < itemsCount1))
                {
                    tempResult4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "Int32 exception_line");
                }
                if (tempResult4.HasValue)
                {
                    result.exception_line = tempResult4.Value;
                }
                tempCount1 = (tempCount1 + 1);
                string tempResult5 = default(string);
                if ((tempCount1 < itemsCount1))
                {
                    tempResult5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "System.String execute_date");
                }
                if ((tempResult5 != null))
                {
                    result.execute_date = tempResult5;
                }
                tempCount1 = (tempCount1 + 1);
                string tempResult6 = default(string);
                if ((tempCount1 < itemsCount1))
                {
                    tempResult6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "System.String reason_phrase");
                }
                if ((tempResult6 != null))
                {
                    result.reason_phrase = tempResult6;
                }
                tempCount1 = (tempCount1 + 1);
                global::System.Nullable<int> tempResult7 = default(global::System.Nullable<int>);
                tempResult7 = default(global::System.Nullable<int>);
                if ((tempCount1 < itemsCount1))
                {
                    tempResult7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "Int32 status_code");
                }
                if (tempResult7.HasValue)
                {
                    result.status_code = tempResult7.Value;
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
                    tempMemberName1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "MemberName");
                    if ((tempMemberName1 != null))
                    {
                        memberName0 = tempMemberName1;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "status_code"))
                    {
                        global::System.Nullable<int> tempResult8 = default(global::System.Nullable<int>);
                        tempResult8 = default(global::System.Nullable<int>);
                        tempResult8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "Int32 status_code");
                        if (tempResult8.HasValue)
                        {
                            result.status_code = tempResult8.Value;
                        }
                    }
                    else
                    {
                        if ((memberName0 == "reason_phrase"))
                        {
                            string tempResult9 = default(string);
                            tempResult9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "System.String reason_phrase");
                            if ((tempResult9 != null))
                            {
                                result.reason_phrase = tempResult9;
                            }
                        }
                        else
                        {
                            if ((memberName0 == "execute_date"))
                            {
                                string tempResult10 = default(string);
                                tempResult10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "System.String execute_date");
                                if ((tempResult10 != null))
                                {
                                    result.execute_date = tempResult10;
                                }
                            }
                            else
                            {
                                if ((memberName0 == "exception_line"))
                                {
                                    global::System.Nullable<int> tempResult11 = default(global::System.Nullable<int>);
                                    tempResult11 = default(global::System.Nullable<int>);
                                    tempResult11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "Int32 exception_line");
                                    if (tempResult11.HasValue)
                                    {
                                        result.exception_line = tempResult11.Value;
                                    }
                                }
                                else
                                {
                                    if ((memberName0 == "exception_file"))
                                    {
                                        string tempResult12 = default(string);
                                        tempResult12 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "System.String exception_file");
                                        if ((tempResult12 != null))
                                        {
                                            result.exception_file = tempResult12;
                                        }
                                    }
                                    else
                                    {
                                        if ((memberName0 == "error_message"))
                                        {
                                            string tempResult13 = default(string);
                                            tempResult13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "System.String error_message");
                                            if ((tempResult13 != null))
                                            {
                                                result.error_message = tempResult13;
                                            }
                                        }
                                        else
                                        {
                                            if ((memberName0 == "dialog_message"))
                                            {
                                                string tempResult14 = default(string);
                                                tempResult14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Transfer.Change.Response.Root), "System.String dialog_message");
                                                if ((tempResult14 != null))
                                                {
                                                    result.dialog_message = tempResult14;
                                                }
                                            }
                                            else
                                            {
                                                if ((memberName0 == "body"))
                                                {
                                                    global::Comm.Core.Api.Transfer.Change.Response.Main tempResult15 = default(global::Comm.Core.Api.Transfer.Change.Response.Main);
                                                    if ((unpacker.Read() == false))
                                                    {
                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false)))
                                                    {
                                                        tempResult15 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else
                                                    {
                                                        global::MsgPack.Unpacker toplevel1 = default(global::MsgPack.Unpacker);
                                                        toplevel1 = unpacker.ReadSubtree();
                                                        try
                                                        {
                                                            tempResult15 = this._serializer1.UnpackFrom(toplevel1);
                                                        }
                                                        finally
                                                        {
                                                            if ((toplevel1 != null))
                                                            {
                                                                toplevel1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((tempResult15 != null))
                                                    {
                                                        result.body = tempResult15;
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
