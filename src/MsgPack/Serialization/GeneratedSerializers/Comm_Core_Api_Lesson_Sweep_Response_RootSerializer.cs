namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Linq;
    using MsgPack;
    using MsgPack.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Sweep_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Sweep.Response.Root>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<global::Comm.Core.Api.Lesson.Sweep.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Lesson_Sweep_Response_RootSerializer(SerializationContext context) : 
        base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Lesson.Sweep.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Sweep.Response.Root objectTree)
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
        
        protected override Comm.Core.Api.Lesson.Sweep.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Lesson.Sweep.Response.Root result = default(Comm.Core.Api.Lesson.Sweep.Response.Root);
            result = new Comm.Core.Api.Lesson.Sweep.Response.Root();
            if (unpacker.IsArrayHeader)
            {
                int unpackingTarget_0 = 0;
                int itemsCount_0 = 0;
                itemsCount_0 = UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Lesson.Sweep.Response.Main nullable4 = default(global::Comm.Core.Api.Lesson.Sweep.Response.Main);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable4 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            nullable4 = this._serializer1.UnpackFrom(subtreeUnpacker);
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
                if ((nullable4 != null))
                {
                    result.body = nullable4;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                string nullable5 = default(string);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "System.String dialog_message");
                }
                if ((nullable5 != null))
                {
                    result.dialog_message = nullable5;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                string nullable6 = default(string);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "System.String error_message");
                }
                if ((nullable6 != null))
                {
                    result.error_message = nullable6;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                string nullable7 = default(string);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "System.String exception_file");
                }
                if ((nullable7 != null))
                {
                    result.exception_file = nullable7;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                System.Nullable<int> nullable8 = default(System.Nullable<int>);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "Int32 exception_line");
                }
                if (nullable8.HasValue)
                {
                    result.exception_line = nullable8.Value;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                string nullable9 = default(string);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "System.String execute_date");
                }
                if ((nullable9 != null))
                {
                    result.execute_date = nullable9;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                string nullable10 = default(string);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "System.String reason_phrase");
                }
                if ((nullable10 != null))
                {
                    result.reason_phrase = nullable10;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                System.Nullable<int> nullable11 = default(System.Nullable<int>);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "Int32 status_code");
                }
                if (nullable11.HasValue)
                {
                    result.status_code = nullable11.Value;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                return result;
            }
            else
            {
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string var = default(string);
                    string unpackTemp = default(string);
                    unpackTemp = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "MemberName");
                    if ((unpackTemp != null))
                    {
                        var = unpackTemp;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((var == "status_code"))
                    {
                        System.Nullable<int> nullable1 = default(System.Nullable<int>);
                        nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "Int32 status_code");
                        if (nullable1.HasValue)
                        {
                            result.status_code = nullable1.Value;
                        }
                    }
                    else
                    {
                        if ((var == "reason_phrase"))
                        {
                            string nullable2 = default(string);
                            nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "System.String reason_phrase");
                            if ((nullable2 != null))
                            {
                                result.reason_phrase = nullable2;
                            }
                        }
                        else
                        {
                            if ((var == "execute_date"))
                            {
                                string nullable2 = default(string);
                                nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "System.String execute_date");
                                if ((nullable2 != null))
                                {
                                    result.execute_date = nullable2;
                                }
                            }
                            else
                            {
                                if ((var == "exception_line"))
                                {
                                    System.Nullable<int> nullable3 = default(System.Nullable<int>);
                                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "Int32 exception_line");
                                    if (nullable3.HasValue)
                                    {
                                        result.exception_line = nullable3.Value;
                                    }
                                }
                                else
                                {
                                    if ((var == "exception_file"))
                                    {
                                        string nullable4 = default(string);
                                        nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "System.String exception_file");
                                        if ((nullable4 != null))
                                        {
                                            result.exception_file = nullable4;
                                        }
                                    }
                                    else
                                    {
                                        if ((var == "error_message"))
                                        {
                                            string nullable4 = default(string);
                                            nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "System.String error_message");
                                            if ((nullable4 != null))
                                            {
                                                result.error_message = nullable4;
                                            }
                                        }
                                        else
                                        {
                                            if ((var == "dialog_message"))
                                            {
                                                string nullable4 = default(string);
                                                nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Root), "System.String dialog_message");
                                                if ((nullable4 != null))
                                                {
                                                    result.dialog_message = nullable4;
                                                }
                                            }
                                            else
                                            {
                                                if ((var == "body"))
                                                {
                                                    global::Comm.Core.Api.Lesson.Sweep.Response.Main nullable5 = default(global::Comm.Core.Api.Lesson.Sweep.Response.Main);
                                                    if ((unpacker.Read() == false))
                                                    {
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false)))
                                                    {
                                                        nullable5 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else
                                                    {
                                                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                                                        subtreeUnpacker = unpacker.ReadSubtree();
                                                        try
                                                        {
                                                            nullable5 = this._serializer1.UnpackFrom(subtreeUnpacker);
                                                        }
                                                        finally
                                                        {
                                                            if ((subtreeUnpacker != null))
                                                            {
                                                                subtreeUnpacker.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable5 != null))
                                                    {
                                                        result.body = nullable5;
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
                return result;
            }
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
