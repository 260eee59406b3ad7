namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Log_Error_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Log.Error.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Log_Error_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Log.Error.Response.Root objectTree) {
            packer.PackMapHeader(7);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            this._serializer1.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer1.PackTo(packer, objectTree.status_code);
        }
        
        protected override Comm.Core.Api.Log.Error.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Log.Error.Response.Root result = default(Comm.Core.Api.Log.Error.Response.Root);
            result = new Comm.Core.Api.Log.Error.Response.Root();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                int nextStringKeyIndex = default(int);
                nextStringKeyIndex = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                string nullable0 = default(string);
                if ((nextStringKeyIndex < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "System.String dialog_message");
                }
                if ((nullable0 != null)) {
                    result.dialog_message = nullable0;
                }
                nextStringKeyIndex = (nextStringKeyIndex + 1);
                string nullable1 = default(string);
                if ((nextStringKeyIndex < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "System.String error_message");
                }
                if ((nullable1 != null)) {
                    result.error_message = nullable1;
                }
                nextStringKeyIndex = (nextStringKeyIndex + 1);
                string nullable2 = default(string);
                if ((nextStringKeyIndex < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "System.String exception_file");
                }
                if ((nullable2 != null)) {
                    result.exception_file = nullable2;
                }
                nextStringKeyIndex = (nextStringKeyIndex + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                nullable3 = default(System.Nullable<int>);
                if ((nextStringKeyIndex < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "Int32 exception_line");
                }
                if (nullable3.HasValue) {
                    result.exception_line = nullable3.Value;
                }
                nextStringKeyIndex = (nextStringKeyIndex + 1);
                string nullable4 = default(string);
                if ((nextStringKeyIndex < itemsCount)) {
                    nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "System.String execute_date");
                }
                if ((nullable4 != null)) {
                    result.execute_date = nullable4;
                }
                nextStringKeyIndex = (nextStringKeyIndex + 1);
                string nullable5 = default(string);
                if ((nextStringKeyIndex < itemsCount)) {
                    nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "System.String reason_phrase");
                }
                if ((nullable5 != null)) {
                    result.reason_phrase = nullable5;
                }
                nextStringKeyIndex = (nextStringKeyIndex + 1);
                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                nullable6 = default(System.Nullable<int>);
                if ((nextStringKeyIndex < itemsCount)) {
                    nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "Int32 status_code");
                }
                if (nullable6.HasValue) {
                    result.status_code = nullable6.Value;
                }
                nextStringKeyIndex = (nextStringKeyIndex + 1);
            }
            else {
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string key = default(string);
                    string nullable__0 = default(string);
                    nullable__0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "MemberName");
                    if ((nullable__0 != null)) {
                        key = nullable__0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "status_code")) {
                        System.Nullable<int> nullable1 = default(System.Nullable<int>);
                        nullable1 = default(System.Nullable<int>);
                        nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "Int32 status_code");
                        if (nullable1.HasValue) {
                            result.status_code = nullable1.Value;
                        }
                    }
                    else {
                        if ((key == "reason_phrase")) {
                            string nullable2 = default(string);
                            nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "System.String reason_phrase");
                            if ((nullable2 != null)) {
                                result.reason_phrase = nullable2;
                            }
                        }
                        else {
                            if ((key == "execute_date")) {
                                string nullable3 = default(string);
                                nullable3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "System.String execute_date");
                                if ((nullable3 != null)) {
                                    result.execute_date = nullable3;
                                }
                            }
                            else {
                                if ((key == "exception_line")) {
                                    System.Nullable<int> nullable4 = default(System.Nullable<int>);
                                    nullable4 = default(System.Nullable<int>);
                                    nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "Int32 exception_line");
                                    if (nullable4.HasValue) {
                                        result.exception_line = nullable4.Value;
                                    }
                                }
                                else {
                                    if ((key == "exception_file")) {
                                        string nullable5 = default(string);
                                        nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "System.String exception_file");
                                        if ((nullable5 != null)) {
                                            result.exception_file = nullable5;
                                        }
                                    }
                                    else {
                                        if ((key == "error_message")) {
                                            string nullable6 = default(string);
                                            nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "System.String error_message");
                                            if ((nullable6 != null)) {
                                                result.error_message = nullable6;
                                            }
                                        }
                                        else {
                                            if ((key == "dialog_message")) {
                                                string nullable7 = default(string);
                                                nullable7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Error.Response.Root), "System.String dialog_message");
                                                if ((nullable7 != null)) {
                                                    result.dialog_message = nullable7;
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
