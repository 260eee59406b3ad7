namespace MsgPack.Serialization.GeneratedSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Tipping_Change_Response_RootSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Tipping.Change.Response.Root> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Tipping.Change.Response.Main> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Tipping_Change_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Tipping.Change.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Tipping.Change.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Tipping.Change.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Tipping.Change.Response.Root result = default(Comm.Core.Api.Tipping.Change.Response.Root);
            result = new Comm.Core.Api.Tipping.Change.Response.Root();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                if ((0 < itemsCount)) {
                    Comm.Core.Api.Tipping.Change.Response.Main nullable15197804 = default(Comm.Core.Api.Tipping.Change.Response.Main);
                    if ((!unpacker.Read())) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        nullable15197804 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable8 = default(MsgPack.Unpacker);
                        disposable8 = unpacker.ReadSubtree();
                        try {
                            nullable15197804 = this._serializer1.UnpackFrom(disposable8);
                        }
                        finally {
                            if ((disposable8 != null)) {
                                disposable8.Dispose();
                            }
                        }
                    }
                    if ((nullable15197804 != null)) {
                        result.body = nullable15197804;
                    }
                }
                int i;
                i = 1;
                if ((i < itemsCount)) {
                    string nullable17520306 = default(string);
                    nullable17520306 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "System.String dialog_message");
                    if ((nullable17520306 != null)) {
                        result.dialog_message = nullable17520306;
                    }
                }
                int i0;
                i0 = 2;
                if ((i0 < itemsCount)) {
                    string nullable19842808 = default(string);
                    nullable19842808 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "System.String error_message");
                    if ((nullable19842808 != null)) {
                        result.error_message = nullable19842808;
                    }
                }
                int i1;
                i1 = 3;
                if ((i1 < itemsCount)) {
                    string nullable22165310 = default(string);
                    nullable22165310 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "System.String exception_file");
                    if ((nullable22165310 != null)) {
                        result.exception_file = nullable22165310;
                    }
                }
                int i2;
                i2 = 4;
                if ((i2 < itemsCount)) {
                    System.Nullable<int> nullable24488112 = default(System.Nullable<int>);
                    nullable24488112 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "Int32 exception_line");
                    if (nullable24488112.HasValue) {
                        result.exception_line = nullable24488112.Value;
                    }
                }
                int i3;
                i3 = 5;
                if ((i3 < itemsCount)) {
                    string nullable26810915 = default(string);
                    nullable26810915 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "System.String execute_date");
                    if ((nullable26810915 != null)) {
                        result.execute_date = nullable26810915;
                    }
                }
                int i4;
                i4 = 6;
                if ((i4 < itemsCount)) {
                    string nullable29133717 = default(string);
                    nullable29133717 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "System.String reason_phrase");
                    if ((nullable29133717 != null)) {
                        result.reason_phrase = nullable29133717;
                    }
                }
                int i5;
                i5 = 7;
                if ((i5 < itemsCount)) {
                    System.Nullable<int> nullable31457518 = default(System.Nullable<int>);
                    nullable31457518 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "Int32 status_code");
                    if (nullable31457518.HasValue) {
                        result.status_code = nullable31457518.Value;
                    }
                }
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string nullable33781320 = default(string);
                    string nullable35104722 = default(string);
                    nullable35104722 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "MemberName");
                    if ((nullable35104722 != null)) {
                        nullable33781320 = nullable35104722;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable33781320 == "status_code")) {
                        System.Nullable<int> nullable37428424 = default(System.Nullable<int>);
                        nullable37428424 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "Int32 status_code");
                        if (nullable37428424.HasValue) {
                            result.status_code = nullable37428424.Value;
                        }
                    }
                    else {
                        if ((nullable33781320 == "reason_phrase")) {
                            string nullable39752226 = default(string);
                            nullable39752226 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "System.String reason_phrase");
                            if ((nullable39752226 != null)) {
                                result.reason_phrase = nullable39752226;
                            }
                        }
                        else {
                            if ((nullable33781320 == "execute_date")) {
                                string nullable41076028 = default(string);
                                nullable41076028 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "System.String execute_date");
                                if ((nullable41076028 != null)) {
                                    result.execute_date = nullable41076028;
                                }
                            }
                            else {
                                if ((nullable33781320 == "exception_line")) {
                                    System.Nullable<int> nullable42399830 = default(System.Nullable<int>);
                                    nullable42399830 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "Int32 exception_line");
                                    if (nullable42399830.HasValue) {
                                        result.exception_line = nullable42399830.Value;
                                    }
                                }
                                else {
                                    if ((nullable33781320 == "exception_file")) {
                                        string nullable43723332 = default(string);
                                        nullable43723332 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "System.String exception_file");
                                        if ((nullable43723332 != null)) {
                                            result.exception_file = nullable43723332;
                                        }
                                    }
                                    else {
                                        if ((nullable33781320 == "error_message")) {
                                            string nullable45047034 = default(string);
                                            nullable45047034 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "System.String error_message");
                                            if ((nullable45047034 != null)) {
                                                result.error_message = nullable45047034;
                                            }
                                        }
                                        else {
                                            if ((nullable33781320 == "dialog_message")) {
                                                string nullable46370936 = default(string);
                                                nullable46370936 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Root), "System.String dialog_message");
                                                if ((nullable46370936 != null)) {
                                                    result.dialog_message = nullable46370936;
                                                }
                                            }
                                            else {
                                                if ((nullable33781320 == "body")) {
                                                    Comm.Core.Api.Tipping.Change.Response.Main nullable48107438 = default(Comm.Core.Api.Tipping.Change.Response.Main);
                                                    if ((!unpacker.Read())) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                                                        nullable48107438 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker disposable9 = default(MsgPack.Unpacker);
                                                        disposable9 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable48107438 = this._serializer1.UnpackFrom(disposable9);
                                                        }
                                                        finally {
                                                            if ((disposable9 != null)) {
                                                                disposable9.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable48107438 != null)) {
                                                        result.body = nullable48107438;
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
