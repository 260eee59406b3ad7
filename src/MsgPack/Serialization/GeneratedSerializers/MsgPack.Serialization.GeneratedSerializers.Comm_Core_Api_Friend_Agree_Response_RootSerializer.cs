using System;


namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Agree_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Agree.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Friend.Agree.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Friend_Agree_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Friend.Agree.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Friend.Agree.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Friend.Agree.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Agree.Response.Root result = default(Comm.Core.Api.Friend.Agree.Response.Root);
            result = new Comm.Core.Api.Friend.Agree.Response.Root();
            if (unpacker.IsArrayHeader) {
                int unpacking0 = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Friend.Agree.Response.Main nullable0 = null;
                if ((unpacking0 < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        Unpacker subTreeUnpacker0 = default(Unpacker);
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.body = nullable0;
                }
                unpacking0 = (unpacking0 + 1);
                string nullable1 = null;
                if ((unpacking0 < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "System.String dialog_message");
                }
                if ((nullable1 != null)) {
                    result.dialog_message = nullable1;
                }
                unpacking0 = (unpacking0 + 1);
                string nullable2 = null;
                if ((unpacking0 < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "System.String error_message");
                }
                if ((nullable2 != null)) {
                    result.error_message = nullable2;
                }
                unpacking0 = (unpacking0 + 1);
                string nullable3 = null;
                if ((unpacking0 < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "System.String exception_file");
                }
                if ((nullable3 != null)) {
                    result.exception_file = nullable3;
                }
                unpacking0 = (unpacking0 + 1);
                System.Nullable<int> nullable4 = null;
                nullable4 = default(Nullable<int>);
                if ((unpacking0 < itemsCount)) {
                    nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "Int32 exception_line");
                }
                if (nullable4.HasValue) {
                    result.exception_line = nullable4.Value;
                }
                unpacking0 = (unpacking0 + 1);
                string nullable5 = null;
                if ((unpacking0 < itemsCount)) {
                    nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "System.String execute_date");
                }
                if ((nullable5 != null)) {
                    result.execute_date = nullable5;
                }
                unpacking0 = (unpacking0 + 1);
                string nullable6 = null;
                if ((unpacking0 < itemsCount)) {
                    nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "System.String reason_phrase");
                }
                if ((nullable6 != null)) {
                    result.reason_phrase = nullable6;
                }
                unpacking0 = (unpacking0 + 1);
                System.Nullable<int> nullable7 = null;
                nullable7 = default(Nullable<int>);
                if ((unpacking0 < itemsCount)) {
                    nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "Int32 status_code");
                }
                if (nullable7.HasValue) {
                    result.status_code = nullable7.Value;
                }
                unpacking0 = (unpacking0 + 1);
            }
            else {
                int memberCount = 0;
                memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string key = null;
                    string nullable8 = null;
                    nullable8 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "MemberName");
                    if ((nullable8 != null)) {
                        key = nullable8;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "status_code")) {
                        System.Nullable<int> nullable9 = null;
                        nullable9 = default(Nullable<int>);
                        nullable9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "Int32 status_code");
                        if (nullable9.HasValue) {
                            result.status_code = nullable9.Value;
                        }
                    }
                    else {
                        if ((key == "reason_phrase")) {
                            string nullable10 = null;
                            nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "System.String reason_phrase");
                            if ((nullable10 != null)) {
                                result.reason_phrase = nullable10;
                            }
                        }
                        else {
                            if ((key == "execute_date")) {
                                string nullable11 = null;
                                nullable11 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "System.String execute_date");
                                if ((nullable11 != null)) {
                                    result.execute_date = nullable11;
                                }
                            }
                            else {
                                if ((key == "exception_line")) {
                                    System.Nullable<int> nullable12 = null;
                                    nullable12 = default(Nullable<int>);
                                    nullable12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "Int32 exception_line");
                                    if (nullable12.HasValue) {
                                        result.exception_line = nullable12.Value;
                                    }
                                }
                                else {
                                    if ((key == "exception_file")) {
                                        string nullable13 = null;
                                        nullable13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "System.String exception_file");
                                        if ((nullable13 != null)) {
                                            result.exception_file = nullable13;
                                        }
                                    }
                                    else {
                                        if ((key == "error_message")) {
                                            string nullable14 = null;
                                            nullable14 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "System.String error_message");
                                            if ((nullable14 != null)) {
                                                result.error_message = nullable14;
                                            }
                                        }
                                        else {
                                            if ((key == "dialog_message")) {
                                                string nullable15 = null;
                                                nullable15 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Root), "System.String dialog_message");
                                                if ((nullable15 != null)) {
                                                    result.dialog_message = nullable15;
                                                }
                                            }
                                            else {
                                                if ((key == "body")) {
                                                    Comm.Core.Api.Friend.Agree.Response.Main nullable16 = null;
                                                    if ((unpacker.Read() == false)) {
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                                == false)) {
                                                        nullable16 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        Unpacker subTreeUnpacker1 = default(Unpacker);
                                                        subTreeUnpacker1 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable16 = this._serializer1.UnpackFrom(subTreeUnpacker1);
                                                        }
                                                        finally {
                                                            if ((subTreeUnpacker1 != null)) {
                                                                subTreeUnpacker1.Dispose();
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
            return whenFalse;
        }
    }
}
