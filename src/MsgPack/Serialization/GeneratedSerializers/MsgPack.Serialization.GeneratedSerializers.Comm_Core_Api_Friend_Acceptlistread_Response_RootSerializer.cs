using System;


namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Acceptlistread_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Acceptlistread.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Friend_Acceptlistread_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Friend.Acceptlistread.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Friend.Acceptlistread.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Acceptlistread.Response.Root result = default(Comm.Core.Api.Friend.Acceptlistread.Response.Root);
            result = new Comm.Core.Api.Friend.Acceptlistread.Response.Root();
            if (unpacker.IsArrayHeader) {
                int unpacking0 = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                string nullable0 = null;
                if ((unpacking0 < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "System.String dialog_message");
                }
                if ((nullable0 != null)) {
                    result.dialog_message = nullable0;
                }
                unpacking0 = (unpacking0 + 1);
                string nullable1 = null;
                if ((unpacking0 < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "System.String error_message");
                }
                if ((nullable1 != null)) {
                    result.error_message = nullable1;
                }
                unpacking0 = (unpacking0 + 1);
                string nullable2 = null;
                if ((unpacking0 < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "System.String exception_file");
                }
                if ((nullable2 != null)) {
                    result.exception_file = nullable2;
                }
                unpacking0 = (unpacking0 + 1);
                System.Nullable<int> nullable3 = null;
                nullable3 = default(Nullable<int>);
                if ((unpacking0 < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "Int32 exception_line");
                }
                if (nullable3.HasValue) {
                    result.exception_line = nullable3.Value;
                }
                unpacking0 = (unpacking0 + 1);
                string nullable4 = null;
                if ((unpacking0 < itemsCount)) {
                    nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "System.String execute_date");
                }
                if ((nullable4 != null)) {
                    result.execute_date = nullable4;
                }
                unpacking0 = (unpacking0 + 1);
                string nullable5 = null;
                if ((unpacking0 < itemsCount)) {
                    nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "System.String reason_phrase");
                }
                if ((nullable5 != null)) {
                    result.reason_phrase = nullable5;
                }
                unpacking0 = (unpacking0 + 1);
                System.Nullable<int> nullable6 = null;
                nullable6 = default(Nullable<int>);
                if ((unpacking0 < itemsCount)) {
                    nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "Int32 status_code");
                }
                if (nullable6.HasValue) {
                    result.status_code = nullable6.Value;
                }
                unpacking0 = (unpacking0 + 1);
            }
            else {
                int memberCount = 0;
                memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string key = null;
                    string nullable7 = null;
                    nullable7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "MemberName");
                    if ((nullable7 != null)) {
                        key = nullable7;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "status_code")) {
                        System.Nullable<int> nullable8 = null;
                        nullable8 = default(Nullable<int>);
                        nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "Int32 status_code");
                        if (nullable8.HasValue) {
                            result.status_code = nullable8.Value;
                        }
                    }
                    else {
                        if ((key == "reason_phrase")) {
                            string nullable9 = null;
                            nullable9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "System.String reason_phrase");
                            if ((nullable9 != null)) {
                                result.reason_phrase = nullable9;
                            }
                        }
                        else {
                            if ((key == "execute_date")) {
                                string nullable10 = null;
                                nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "System.String execute_date");
                                if ((nullable10 != null)) {
                                    result.execute_date = nullable10;
                                }
                            }
                            else {
                                if ((key == "exception_line")) {
                                    System.Nullable<int> nullable11 = null;
                                    nullable11 = default(Nullable<int>);
                                    nullable11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "Int32 exception_line");
                                    if (nullable11.HasValue) {
                                        result.exception_line = nullable11.Value;
                                    }
                                }
                                else {
                                    if ((key == "exception_file")) {
                                        string nullable12 = null;
                                        nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "System.String exception_file");
                                        if ((nullable12 != null)) {
                                            result.exception_file = nullable12;
                                        }
                                    }
                                    else {
                                        if ((key == "error_message")) {
                                            string nullable13 = null;
                                            nullable13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "System.String error_message");
                                            if ((nullable13 != null)) {
                                                result.error_message = nullable13;
                                            }
                                        }
                                        else {
                                            if ((key == "dialog_message")) {
                                                string nullable14 = null;
                                                nullable14 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Response.Root), "System.String dialog_message");
                                                if ((nullable14 != null)) {
                                                    result.dialog_message = nullable14;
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
            return whenFalse;
        }
    }
}
