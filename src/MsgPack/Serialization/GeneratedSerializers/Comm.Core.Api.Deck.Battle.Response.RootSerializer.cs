namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Represents type-specific serializer for <see cref="T:Comm.Core.Api.Deck.Battle.Response.Root"/>.
    /// </summary>
    /// <remarks>
    /// NOTE: If you are using AOT code generation tool (mpu.exe), this class can be re-generated as sources.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Deck_Battle_Response_RootSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Deck.Battle.Response.Root> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Deck.Battle.Response.Main> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Deck_Battle_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Deck.Battle.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Deck.Battle.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Deck.Battle.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Deck.Battle.Response.Root result = default(Comm.Core.Api.Deck.Battle.Response.Root);
            result = new Comm.Core.Api.Deck.Battle.Response.Root();
            if (unpacker.IsArrayHeader) {
                int unpackingContext = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Deck.Battle.Response.Main nullable = default(Comm.Core.Api.Deck.Battle.Response.Main);
                if ((unpackingContext < itemsCount)) {
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable = default(MsgPack.Unpacker);
                        disposable = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(disposable);
                        }
                        finally {
                            if ((disposable != null)) {
                                disposable.Dispose();
                            }
                        }
                    }
                }
                if ((nullable != null)) {
                    result.body = nullable;
                }
                unpackingContext = (unpackingContext + 1);
                string nullable0 = default(string);
                if ((unpackingContext < itemsCount)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "System.String dialog_message");
                }
                if ((nullable0 != null)) {
                    result.dialog_message = nullable0;
                }
                unpackingContext = (unpackingContext + 1);
                string nullable1 = default(string);
                if ((unpackingContext < itemsCount)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "System.String error_message");
                }
                if ((nullable1 != null)) {
                    result.error_message = nullable1;
                }
                unpackingContext = (unpackingContext + 1);
                string nullable2 = default(string);
                if ((unpackingContext < itemsCount)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "System.String exception_file");
                }
                if ((nullable2 != null)) {
                    result.exception_file = nullable2;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                if ((unpackingContext < itemsCount)) {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "Int32 exception_line");
                }
                if (nullable3.HasValue) {
                    result.exception_line = nullable3.Value;
                }
                unpackingContext = (unpackingContext + 1);
                string nullable4 = default(string);
                if ((unpackingContext < itemsCount)) {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "System.String execute_date");
                }
                if ((nullable4 != null)) {
                    result.execute_date = nullable4;
                }
                unpackingContext = (unpackingContext + 1);
                string nullable5 = default(string);
                if ((unpackingContext < itemsCount)) {
                    nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "System.String reason_phrase");
                }
                if ((nullable5 != null)) {
                    result.reason_phrase = nullable5;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                if ((unpackingContext < itemsCount)) {
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "Int32 status_code");
                }
                if (nullable6.HasValue) {
                    result.status_code = nullable6.Value;
                }
                unpackingContext = (unpackingContext + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheck = default(string);
                    nullCheck = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "MemberName");
                    if ((nullCheck != null)) {
                        memberName = nullCheck;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "status_code")) {
                        System.Nullable<int> nullable6 = default(System.Nullable<int>);
                        nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "Int32 status_code");
                        if (nullable6.HasValue) {
                            result.status_code = nullable6.Value;
                        }
                    }
                    else {
                        if ((memberName == "reason_phrase")) {
                            string nullable5 = default(string);
                            nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "System.String reason_phrase");
                            if ((nullable5 != null)) {
                                result.reason_phrase = nullable5;
                            }
                        }
                        else {
                            if ((memberName == "execute_date")) {
                                string nullable4 = default(string);
                                nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "System.String execute_date");
                                if ((nullable4 != null)) {
                                    result.execute_date = nullable4;
                                }
                            }
                            else {
                                if ((memberName == "exception_line")) {
                                    System.Nullable<int> nullable3 = default(System.Nullable<int>);
                                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "Int32 exception_line");
                                    if (nullable3.HasValue) {
                                        result.exception_line = nullable3.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "exception_file")) {
                                        string nullable2 = default(string);
                                        nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "System.String exception_file");
                                        if ((nullable2 != null)) {
                                            result.exception_file = nullable2;
                                        }
                                    }
                                    else {
                                        if ((memberName == "error_message")) {
                                            string nullable1 = default(string);
                                            nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "System.String error_message");
                                            if ((nullable1 != null)) {
                                                result.error_message = nullable1;
                                            }
                                        }
                                        else {
                                            if ((memberName == "dialog_message")) {
                                                string nullable0 = default(string);
                                                nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Root), "System.String dialog_message");
                                                if ((nullable0 != null)) {
                                                    result.dialog_message = nullable0;
                                                }
                                            }
                                            else {
                                                if ((memberName == "body")) {
                                                    Comm.Core.Api.Deck.Battle.Response.Main nullable = default(Comm.Core.Api.Deck.Battle.Response.Main);
                                                    if (!unpacker.Read()) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                                                        nullable = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker disposable = default(MsgPack.Unpacker);
                                                        disposable = unpacker.ReadSubtree();
                                                        try {
                                                            nullable = this._serializer1.UnpackFrom(disposable);
                                                        }
                                                        finally {
                                                            if ((disposable != null)) {
                                                                disposable.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable != null)) {
                                                        result.body = nullable;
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
