namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Box_List_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Box.List.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Box.List.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Box_List_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Box.List.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Box.List.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Box.List.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Box.List.Response.Root result = default(Comm.Core.Api.Box.List.Response.Root);
            result = new Comm.Core.Api.Box.List.Response.Root();
            if (unpacker.IsArrayHeader) {
                int i = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Box.List.Response.Main nullable0 = default(Comm.Core.Api.Box.List.Response.Main);
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.body = nullable0;
                }
                i = (i + 1);
                string nullable1 = default(string);
                if ((i < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "System.String dialog_message");
                }
                if ((nullable1 != null)) {
                    result.dialog_message = nullable1;
                }
                i = (i + 1);
                string nullable2 = default(string);
                if ((i < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "System.String error_message");
                }
                if ((nullable2 != null)) {
                    result.error_message = nullable2;
                }
                i = (i + 1);
                string nullable3 = default(string);
                if ((i < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "System.String exception_file");
                }
                if ((nullable3 != null)) {
                    result.exception_file = nullable3;
                }
                i = (i + 1);
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "Int32 exception_line");
                }
                if (nullable4.HasValue) {
                    result.exception_line = nullable4.Value;
                }
                i = (i + 1);
                string nullable5 = default(string);
                if ((i < itemsCount)) {
                    nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "System.String execute_date");
                }
                if ((nullable5 != null)) {
                    result.execute_date = nullable5;
                }
                i = (i + 1);
                string nullable6 = default(string);
                if ((i < itemsCount)) {
                    nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "System.String reason_phrase");
                }
                if ((nullable6 != null)) {
                    result.reason_phrase = nullable6;
                }
                i = (i + 1);
                System.Nullable<int> nullable7 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "Int32 status_code");
                }
                if (nullable7.HasValue) {
                    result.status_code = nullable7.Value;
                }
                i = (i + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i0 = 0; (i0 < itemsCount0); i0 = (i0 + 1)) {
                    string nullable8 = default(string);
                    string memberName = default(string);
                    memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "MemberName");
                    if ((memberName != null)) {
                        nullable8 = memberName;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable8 == "status_code")) {
                        System.Nullable<int> nullable9 = default(System.Nullable<int>);
                        nullable9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "Int32 status_code");
                        if (nullable9.HasValue) {
                            result.status_code = nullable9.Value;
                        }
                    }
                    else {
                        if ((nullable8 == "reason_phrase")) {
                            string nullable10 = default(string);
                            nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "System.String reason_phrase");
                            if ((nullable10 != null)) {
                                result.reason_phrase = nullable10;
                            }
                        }
                        else {
                            if ((nullable8 == "execute_date")) {
                                string nullable11 = default(string);
                                nullable11 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "System.String execute_date");
                                if ((nullable11 != null)) {
                                    result.execute_date = nullable11;
                                }
                            }
                            else {
                                if ((nullable8 == "exception_line")) {
                                    System.Nullable<int> nullable12 = default(System.Nullable<int>);
                                    nullable12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "Int32 exception_line");
                                    if (nullable12.HasValue) {
                                        result.exception_line = nullable12.Value;
                                    }
                                }
                                else {
                                    if ((nullable8 == "exception_file")) {
                                        string nullable13 = default(string);
                                        nullable13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "System.String exception_file");
                                        if ((nullable13 != null)) {
                                            result.exception_file = nullable13;
                                        }
                                    }
                                    else {
                                        if ((nullable8 == "error_message")) {
                                            string nullable14 = default(string);
                                            nullable14 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "System.String error_message");
                                            if ((nullable14 != null)) {
                                                result.error_message = nullable14;
                                            }
                                        }
                                        else {
                                            if ((nullable8 == "dialog_message")) {
                                                string nullable15 = default(string);
                                                nullable15 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.List.Response.Root), "System.String dialog_message");
                                                if ((nullable15 != null)) {
                                                    result.dialog_message = nullable15;
                                                }
                                            }
                                            else {
                                                if ((nullable8 == "body")) {
                                                    Comm.Core.Api.Box.List.Response.Main nullable16 = default(Comm.Core.Api.Box.List.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        throw SerializationExceptions.NewMissingItem(i0);
                                                    }
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                                == false)) {
                                                        nullable16 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                                                        disposable1 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable16 = this._serializer1.UnpackFrom(disposable1);
                                                        }
                                                        finally {
                                                            if ((disposable1 != null)) {
                                                                disposable1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable16 != null)) {
                                                        result.body = nullable16;
                                                    }
                                                }
                                                else {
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
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
