namespace MsgPack.Serialization.GeneratedSerializers {
    #pragma warning disable 162, 219, 414
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder" +
        "", "0.6.0.0")]
    public class Comm_Core_Api_Card_Specialtraining_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Card.Specialtraining.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;

        private MessagePackSerializer<Comm.Core.Api.Card.Specialtraining.Response.Main> _serializer1;

        private MessagePackSerializer<int> _serializer2;

        public Comm_Core_Api_Card_Specialtraining_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = default(PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = default(PolymorphismSchema);
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Card.Specialtraining.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = default(PolymorphismSchema);
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Card.Specialtraining.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Card.Specialtraining.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Card.Specialtraining.Response.Root result = default(Comm.Core.Api.Card.Specialtraining.Response.Root);
            result = new Comm.Core.Api.Card.Specialtraining.Response.Root();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int itemsCount0 = default(int);
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Card.Specialtraining.Response.Main nullable = default(Comm.Core.Api.Card.Specialtraining.Response.Main);
                if ((itemsCount < itemsCount0)) {
                    if (!unpacker.Read()) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader)
                                == false)) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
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
                itemsCount = (itemsCount + 1);
                string nullable0 = default(string);
                if ((itemsCount < itemsCount0)) {
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "System.String dialog_message");
                }
                if ((nullable0 != null)) {
                    result.dialog_message = nullable0;
                }
                itemsCount = (itemsCount + 1);
                string nullable1 = default(string);
                if ((itemsCount < itemsCount0)) {
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "System.String error_message");
                }
                if ((nullable1 != null)) {
                    result.error_message = nullable1;
                }
                itemsCount = (itemsCount + 1);
                string nullable2 = default(string);
                if ((itemsCount < itemsCount0)) {
                    nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "System.String exception_file");
                }
                if ((nullable2 != null)) {
                    result.exception_file = nullable2;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                if ((itemsCount < itemsCount0)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "Int32 exception_line");
                }
                if (nullable3.HasValue) {
                    result.exception_line = nullable3.Value;
                }
                itemsCount = (itemsCount + 1);
                string nullable4 = default(string);
                if ((itemsCount < itemsCount0)) {
                    nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "System.String execute_date");
                }
                if ((nullable4 != null)) {
                    result.execute_date = nullable4;
                }
                itemsCount = (itemsCount + 1);
                string nullable5 = default(string);
                if ((itemsCount < itemsCount0)) {
                    nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "System.String reason_phrase");
                }
                if ((nullable5 != null)) {
                    result.reason_phrase = nullable5;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                if ((itemsCount < itemsCount0)) {
                    nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "Int32 status_code");
                }
                if (nullable6.HasValue) {
                    result.status_code = nullable6.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int itemsCount1 = default(int);
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                int i = default(int);
                for (i = 0; (i < itemsCount1); i = (i + 1)) {
                    string memberName = default(string);
                    string nullable7 = default(string);
                    nullable7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "MemberName");
                    if ((nullable7 != null)) {
                        memberName = nullable7;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "status_code")) {
                        System.Nullable<int> nullable8 = default(System.Nullable<int>);
                        nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "Int32 status_code");
                        if (nullable8.HasValue) {
                            result.status_code = nullable8.Value;
                        }
                    }
                    else {
                        if ((memberName == "reason_phrase")) {
                            string nullable9 = default(string);
                            nullable9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "System.String reason_phrase");
                            if ((nullable9 != null)) {
                                result.reason_phrase = nullable9;
                            }
                        }
                        else {
                            if ((memberName == "execute_date")) {
                                string nullable10 = default(string);
                                nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "System.String execute_date");
                                if ((nullable10 != null)) {
                                    result.execute_date = nullable10;
                                }
                            }
                            else {
                                if ((memberName == "exception_line")) {
                                    System.Nullable<int> nullable11 = default(System.Nullable<int>);
                                    nullable11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "Int32 exception_line");
                                    if (nullable11.HasValue) {
                                        result.exception_line = nullable11.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "exception_file")) {
                                        string nullable12 = default(string);
                                        nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "System.String exception_file");
                                        if ((nullable12 != null)) {
                                            result.exception_file = nullable12;
                                        }
                                    }
                                    else {
                                        if ((memberName == "error_message")) {
                                            string nullable13 = default(string);
                                            nullable13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "System.String error_message");
                                            if ((nullable13 != null)) {
                                                result.error_message = nullable13;
                                            }
                                        }
                                        else {
                                            if ((memberName == "dialog_message")) {
                                                string nullable14 = default(string);
                                                nullable14 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Response.Root), "System.String dialog_message");
                                                if ((nullable14 != null)) {
                                                    result.dialog_message = nullable14;
                                                }
                                            }
                                            else {
                                                if ((memberName == "body")) {
                                                    Comm.Core.Api.Card.Specialtraining.Response.Main nullable15 = default(Comm.Core.Api.Card.Specialtraining.Response.Main);
                                                    if (!unpacker.Read()) {
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader)
                                                                == false)) {
                                                        nullable15 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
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
