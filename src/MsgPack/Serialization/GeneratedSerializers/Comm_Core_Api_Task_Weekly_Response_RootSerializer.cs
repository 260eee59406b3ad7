namespace MsgPack.Serialization.GeneratedSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Task_Weekly_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Task.Weekly.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Task.Weekly.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Task_Weekly_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Task.Weekly.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Task.Weekly.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Task.Weekly.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Task.Weekly.Response.Root result = default(Comm.Core.Api.Task.Weekly.Response.Root);
            result = new Comm.Core.Api.Task.Weekly.Response.Root();
            if (unpacker.IsArrayHeader) {
                int unpacked = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Task.Weekly.Response.Main nullable = default(Comm.Core.Api.Task.Weekly.Response.Main);
                if ((unpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader != true) 
                                && (unpacker.IsMapHeader != true))) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        Unpacker subtreeUnpacker0 = default(Unpacker);
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((subtreeUnpacker0 != null)) {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable != null)) {
                    result.body = nullable;
                }
                unpacked = (unpacked + 1);
                string nullable0 = default(string);
                if ((unpacked < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "System.String dialog_message");
                }
                if ((nullable0 != null)) {
                    result.dialog_message = nullable0;
                }
                unpacked = (unpacked + 1);
                string nullable1 = default(string);
                if ((unpacked < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "System.String error_message");
                }
                if ((nullable1 != null)) {
                    result.error_message = nullable1;
                }
                unpacked = (unpacked + 1);
                string nullable2 = default(string);
                if ((unpacked < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "System.String exception_file");
                }
                if ((nullable2 != null)) {
                    result.exception_file = nullable2;
                }
                unpacked = (unpacked + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                if ((unpacked < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "Int32 exception_line");
                }
                if (nullable3.HasValue) {
                    result.exception_line = nullable3.Value;
                }
                unpacked = (unpacked + 1);
                string nullable4 = default(string);
                if ((unpacked < itemsCount)) {
                    nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "System.String execute_date");
                }
                if ((nullable4 != null)) {
                    result.execute_date = nullable4;
                }
                unpacked = (unpacked + 1);
                string nullable5 = default(string);
                if ((unpacked < itemsCount)) {
                    nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "System.String reason_phrase");
                }
                if ((nullable5 != null)) {
                    result.reason_phrase = nullable5;
                }
                unpacked = (unpacked + 1);
                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                if ((unpacked < itemsCount)) {
                    nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "Int32 status_code");
                }
                if (nullable6.HasValue) {
                    result.status_code = nullable6.Value;
                }
                unpacked = (unpacked + 1);
            }
            else {
                int resultCount = 0;
                resultCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < resultCount); i = (i + 1)) {
                    string name = default(string);
                    string nullable7 = default(string);
                    nullable7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "MemberName");
                    if ((nullable7 != null)) {
                        name = nullable7;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "status_code")) {
                        System.Nullable<int> nullable8 = default(System.Nullable<int>);
                        nullable8 = default(System.Nullable<int>);
                        nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "Int32 status_code");
                        if (nullable8.HasValue) {
                            result.status_code = nullable8.Value;
                        }
                    }
                    else {
                        if ((name == "reason_phrase")) {
                            string nullable9 = default(string);
                            nullable9 = default(string);
                            nullable9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "System.String reason_phrase");
                            if ((nullable9 != null)) {
                                result.reason_phrase = nullable9;
                            }
                        }
                        else {
                            if ((name == "execute_date")) {
                                string nullable10 = default(string);
                                nullable10 = default(string);
                                nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "System.String execute_date");
                                if ((nullable10 != null)) {
                                    result.execute_date = nullable10;
                                }
                            }
                            else {
                                if ((name == "exception_line")) {
                                    System.Nullable<int> nullable11 = default(System.Nullable<int>);
                                    nullable11 = default(System.Nullable<int>);
                                    nullable11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "Int32 exception_line");
                                    if (nullable11.HasValue) {
                                        result.exception_line = nullable11.Value;
                                    }
                                }
                                else {
                                    if ((name == "exception_file")) {
                                        string nullable12 = default(string);
                                        nullable12 = default(string);
                                        nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "System.String exception_file");
                                        if ((nullable12 != null)) {
                                            result.exception_file = nullable12;
                                        }
                                    }
                                    else {
                                        if ((name == "error_message")) {
                                            string nullable13 = default(string);
                                            nullable13 = default(string);
                                            nullable13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "System.String error_message");
                                            if ((nullable13 != null)) {
                                                result.error_message = nullable13;
                                            }
                                        }
                                        else {
                                            if ((name == "dialog_message")) {
                                                string nullable14 = default(string);
                                                nullable14 = default(string);
                                                nullable14 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Root), "System.String dialog_message");
                                                if ((nullable14 != null)) {
                                                    result.dialog_message = nullable14;
                                                }
                                            }
                                            else {
                                                if ((name == "body")) {
                                                    Comm.Core.Api.Task.Weekly.Response.Main nullable15 = default(Comm.Core.Api.Task.Weekly.Response.Main);
                                                    nullable15 = default(Comm.Core.Api.Task.Weekly.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader != true) 
                                                                && (unpacker.IsMapHeader != true))) {
                                                        nullable15 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        Unpacker subtreeUnpacker1 = default(Unpacker);
                                                        subtreeUnpacker1 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable15 = this._serializer1.UnpackFrom(subtreeUnpacker1);
                                                        }
                                                        finally {
                                                            if ((subtreeUnpacker1 != null)) {
                                                                subtreeUnpacker1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable15 != null)) {
                                                        result.body = nullable15;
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
