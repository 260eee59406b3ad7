using System;

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Etude_Retire_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Etude.Retire.Response.Root>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Etude.Retire.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Etude_Retire_Response_RootSerializer(SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Etude.Retire.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Etude.Retire.Response.Root objectTree)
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
        
        protected override Comm.Core.Api.Etude.Retire.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Etude.Retire.Response.Root result = default(Comm.Core.Api.Etude.Retire.Response.Root);
            result = new Comm.Core.Api.Etude.Retire.Response.Root();
            if (unpacker.IsArrayHeader)
            {
                int unpackHelperParameter0 = 0;
                int unpackHelperParameter1 = default(int);
                unpackHelperParameter1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Etude.Retire.Response.Main resultValue0 = default(Comm.Core.Api.Etude.Retire.Response.Main);
                if ((unpackHelperParameter0 < unpackHelperParameter1))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        resultValue0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            resultValue0 = this._serializer1.UnpackFrom(subtreeUnpacker);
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
                if ((resultValue0 != null))
                {
                    result.body = resultValue0;
                }
                unpackHelperParameter0 = (unpackHelperParameter0 + 1);
                string resultValue1 = default(string);
                if ((unpackHelperParameter0 < unpackHelperParameter1))
                {
                    resultValue1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "System.String dialog_message");
                }
                if ((resultValue1 != null))
                {
                    result.dialog_message = resultValue1;
                }
                unpackHelperParameter0 = (unpackHelperParameter0 + 1);
                string resultValue2 = default(string);
                if ((unpackHelperParameter0 < unpackHelperParameter1))
                {
                    resultValue2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "System.String error_message");
                }
                if ((resultValue2 != null))
                {
                    result.error_message = resultValue2;
                }
                unpackHelperParameter0 = (unpackHelperParameter0 + 1);
                string resultValue3 = default(string);
                if ((unpackHelperParameter0 < unpackHelperParameter1))
                {
                    resultValue3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "System.String exception_file");
                }
                if ((resultValue3 != null))
                {
                    result.exception_file = resultValue3;
                }
                unpackHelperParameter0 = (unpackHelperParameter0 + 1);
                System.Nullable<int> resultValue4 = default(System.Nullable<int>);
                if ((unpackHelperParameter0 < unpackHelperParameter1))
                {
                    resultValue4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "Int32 exception_line");
                }
                if (resultValue4.HasValue)
                {
                    result.exception_line = resultValue4.Value;
                }
                unpackHelperParameter0 = (unpackHelperParameter0 + 1);
                string resultValue5 = default(string);
                if ((unpackHelperParameter0 < unpackHelperParameter1))
                {
                    resultValue5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "System.String execute_date");
                }
                if ((resultValue5 != null))
                {
                    result.execute_date = resultValue5;
                }
                unpackHelperParameter0 = (unpackHelperParameter0 + 1);
                string resultValue6 = default(string);
                if ((unpackHelperParameter0 < unpackHelperParameter1))
                {
                    resultValue6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "System.String reason_phrase");
                }
                if ((resultValue6 != null))
                {
                    result.reason_phrase = resultValue6;
                }
                unpackHelperParameter0 = (unpackHelperParameter0 + 1);
                System.Nullable<int> resultValue7 = default(System.Nullable<int>);
                if ((unpackHelperParameter0 < unpackHelperParameter1))
                {
                    resultValue7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "Int32 status_code");
                }
                if (resultValue7.HasValue)
                {
                    result.status_code = resultValue7.Value;
                }
                unpackHelperParameter0 = (unpackHelperParameter0 + 1);
            }
            else
            {
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string unpackHelperParameter2 = default(string);
                    string resultValue8 = default(string);
                    resultValue8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "MemberName");
                    if ((resultValue8 != null))
                    {
                        unpackHelperParameter2 = resultValue8;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((unpackHelperParameter2 == "status_code"))
                    {
                        System.Nullable<int> resultValue9 = default(System.Nullable<int>);
                        resultValue9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "Int32 status_code");
                        if (resultValue9.HasValue)
                        {
                            result.status_code = resultValue9.Value;
                        }
                    }
                    else
                    {
                        if ((unpackHelperParameter2 == "reason_phrase"))
                        {
                            string resultValue10 = default(string);
                            resultValue10 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "System.String reason_phrase");
                            if ((resultValue10 != null))
                            {
                                result.reason_phrase = resultValue10;
                            }
                        }
                        else
                        {
                            if ((unpackHelperParameter2 == "execute_date"))
                            {
                                string resultValue11 = default(string);
                                resultValue11 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "System.String execute_date");
                                if ((resultValue11 != null))
                                {
                                    result.execute_date = resultValue11;
                                }
                            }
                            else
                            {
                                if ((unpackHelperParameter2 == "exception_line"))
                                {
                                    System.Nullable<int> resultValue12 = default(System.Nullable<int>);
                                    resultValue12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "Int32 exception_line");
                                    if (resultValue12.HasValue)
                                    {
                                        result.exception_line = resultValue12.Value;
                                    }
                                }
                                else
                                {
                                    if ((unpackHelperParameter2 == "exception_file"))
                                    {
                                        string resultValue13 = default(string);
                                        resultValue13 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "System.String exception_file");
                                        if ((resultValue13 != null))
                                        {
                                            result.exception_file = resultValue13;
                                        }
                                    }
                                    else
                                    {
                                        if ((unpackHelperParameter2 == "error_message"))
                                        {
                                            string resultValue14 = default(string);
                                            resultValue14 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "System.String error_message");
                                            if ((resultValue14 != null))
                                            {
                                                result.error_message = resultValue14;
                                            }
                                        }
                                        else
                                        {
                                            if ((unpackHelperParameter2 == "dialog_message"))
                                            {
                                                string resultValue15 = default(string);
                                                resultValue15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Root), "System.String dialog_message");
                                                if ((resultValue15 != null))
                                                {
                                                    result.dialog_message = resultValue15;
                                                }
                                            }
                                            else
                                            {
                                                if ((unpackHelperParameter2 == "body"))
                                                {
                                                    Comm.Core.Api.Etude.Retire.Response.Main resultValue16 = default(Comm.Core.Api.Etude.Retire.Response.Main);
                                                    if ((unpacker.Read() == false))
                                                    {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                                                    {
                                                        resultValue16 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else
                                                    {
                                                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker0 = unpacker.ReadSubtree();
                                                        try
                                                        {
                                                            resultValue16 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                                                        }
                                                        finally
                                                        {
                                                            if ((subtreeUnpacker0 != null))
                                                            {
                                                                subtreeUnpacker0.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((resultValue16 != null))
                                                    {
                                                        result.body = resultValue16;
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
        
        // Methods for conditional operator emulation
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition) 
            {
                return whenTrue;
            }
            return whenFalse;
        }
    }
}
