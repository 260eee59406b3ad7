using System;

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Story_Eventopen_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Story.Eventopen.Response.Root>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Story.Eventopen.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Story_Eventopen_Response_RootSerializer(SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Story.Eventopen.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Story.Eventopen.Response.Root objectTree)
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
        
        protected override Comm.Core.Api.Story.Eventopen.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Story.Eventopen.Response.Root result = default(Comm.Core.Api.Story.Eventopen.Response.Root);
            result = new Comm.Core.Api.Story.Eventopen.Response.Root();
            if (unpacker.IsArrayHeader)
            {
                int index = 0;
                int count = 0;
                count = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Story.Eventopen.Response.Main item0 = default(Comm.Core.Api.Story.Eventopen.Response.Main);
                if ((index < count))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        item0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try
                        {
                            item0 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally
                        {
                            if ((disposable0 != null))
                            {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((null != item0))
                {
                    result.body = item0;
                }
                index = (index + 1);
                string item1 = default(string);
                if ((index < count))
                {
                    item1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "System.String dialog_message");
                }
                if ((null != item1))
                {
                    result.dialog_message = item1;
                }
                index = (index + 1);
                string item2 = default(string);
                if ((index < count))
                {
                    item2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "System.String error_message");
                }
                if ((null != item2))
                {
                    result.error_message = item2;
                }
                index = (index + 1);
                string item3 = default(string);
                if ((index < count))
                {
                    item3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "System.String exception_file");
                }
                if ((null != item3))
                {
                    result.exception_file = item3;
                }
                index = (index + 1);
                System.Nullable<int> item4 = default(System.Nullable<int>);
                if ((index < count))
                {
                    item4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "Int32 exception_line");
                }
                if (item4.HasValue)
                {
                    result.exception_line = item4.Value;
                }
                index = (index + 1);
                string item5 = default(string);
                if ((index < count))
                {
                    item5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "System.String execute_date");
                }
                if ((null != item5))
                {
                    result.execute_date = item5;
                }
                index = (index + 1);
                string item6 = default(string);
                if ((index < count))
                {
                    item6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "System.String reason_phrase");
                }
                if ((null != item6))
                {
                    result.reason_phrase = item6;
                }
                index = (index + 1);
                System.Nullable<int> item7 = default(System.Nullable<int>);
                if ((index < count))
                {
                    item7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "Int32 status_code");
                }
                if (item7.HasValue)
                {
                    result.status_code = item7.Value;
                }
                index = (index + 1);
            }
            else
            {
                int memberCount = 0;
                memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1))
                {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "MemberName");
                    if ((nullCheckTemp0 != null))
                    {
                        memberName = nullCheckTemp0;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "status_code"))
                    {
                        System.Nullable<int> memberValue0 = default(System.Nullable<int>);
                        memberValue0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "Int32 status_code");
                        if (memberValue0.HasValue)
                        {
                            result.status_code = memberValue0.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "reason_phrase"))
                        {
                            string memberValue1 = default(string);
                            memberValue1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "System.String reason_phrase");
                            if ((null != memberValue1))
                            {
                                result.reason_phrase = memberValue1;
                            }
                        }
                        else
                        {
                            if ((memberName == "execute_date"))
                            {
                                string memberValue2 = default(string);
                                memberValue2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "System.String execute_date");
                                if ((null != memberValue2))
                                {
                                    result.execute_date = memberValue2;
                                }
                            }
                            else
                            {
                                if ((memberName == "exception_line"))
                                {
                                    System.Nullable<int> memberValue3 = default(System.Nullable<int>);
                                    memberValue3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "Int32 exception_line");
                                    if (memberValue3.HasValue)
                                    {
                                        result.exception_line = memberValue3.Value;
                                    }
                                }
                                else
                                {
                                    if ((memberName == "exception_file"))
                                    {
                                        string memberValue4 = default(string);
                                        memberValue4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "System.String exception_file");
                                        if ((null != memberValue4))
                                        {
                                            result.exception_file = memberValue4;
                                        }
                                    }
                                    else
                                    {
                                        if ((memberName == "error_message"))
                                        {
                                            string memberValue5 = default(string);
                                            memberValue5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "System.String error_message");
                                            if ((null != memberValue5))
                                            {
                                                result.error_message = memberValue5;
                                            }
                                        }
                                        else
                                        {
                                            if ((memberName == "dialog_message"))
                                            {
                                                string memberValue6 = default(string);
                                                memberValue6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Root), "System.String dialog_message");
                                                if ((null != memberValue6))
                                                {
                                                    result.dialog_message = memberValue6;
                                                }
                                            }
                                            else
                                            {
                                                if ((memberName == "body"))
                                                {
                                                    Comm.Core.Api.Story.Eventopen.Response.Main memberValue7 = default(Comm.Core.Api.Story.Eventopen.Response.Main);
                                                    if ((unpacker.Read() == false))
                                                    {
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                                == false))
                                                    {
                                                        memberValue7 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else
                                                    {
                                                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                                                        disposable1 = unpacker.ReadSubtree();
                                                        try
                                                        {
                                                            memberValue7 = this._serializer1.UnpackFrom(disposable1);
                                                        }
                                                        finally
                                                        {
                                                            if ((disposable1 != null))
                                                            {
                                                                disposable1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((null != memberValue7))
                                                    {
                                                        result.body = memberValue7;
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
