namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Cardalbum_Read_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Cardalbum.Read.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Cardalbum.Read.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Cardalbum_Read_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Cardalbum.Read.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Cardalbum.Read.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Cardalbum.Read.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Cardalbum.Read.Response.Root result = default(Comm.Core.Api.Cardalbum.Read.Response.Root);
            result = new Comm.Core.Api.Cardalbum.Read.Response.Root();
            if (unpacker.IsArrayHeader) {
                int unpackingIndex = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                {
                    Comm.Core.Api.Cardalbum.Read.Response.Main nullable = default(Comm.Core.Api.Cardalbum.Read.Response.Main);
                    if ((unpackingIndex < itemsCount)) {
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(0);
                        }
                        if (((unpacker.IsArrayHeader | unpacker.IsMapHeader) 
                                    == false)) {
                            nullable = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                            subtreeUnpacker = unpacker.ReadSubtree();
                            try {
                                nullable = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                            finally {
                                if ((subtreeUnpacker != null)) {
                                    subtreeUnpacker.Dispose();
                                }
                            }
                        }
                    }
                    if ((nullable != null)) {
                        result.body = nullable;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    string nullable = default(string);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "System.String dialog_message");
                    }
                    if ((nullable != null)) {
                        result.dialog_message = nullable;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    string nullable = default(string);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "System.String error_message");
                    }
                    if ((nullable != null)) {
                        result.error_message = nullable;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    string nullable = default(string);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "System.String exception_file");
                    }
                    if ((nullable != null)) {
                        result.exception_file = nullable;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    System.Nullable<int> nullable = default(System.Nullable<int>);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "Int32 exception_line");
                    }
                    if (nullable.HasValue) {
                        result.exception_line = nullable.Value;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    string nullable = default(string);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "System.String execute_date");
                    }
                    if ((nullable != null)) {
                        result.execute_date = nullable;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    string nullable = default(string);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "System.String reason_phrase");
                    }
                    if ((nullable != null)) {
                        result.reason_phrase = nullable;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    System.Nullable<int> nullable = default(System.Nullable<int>);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "Int32 status_code");
                    }
                    if (nullable.HasValue) {
                        result.status_code = nullable.Value;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string member;
                    string unpackHelperTemp0;
                    unpackHelperTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "MemberName");
                    if ((unpackHelperTemp0 != null)) {
                        member = unpackHelperTemp0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((member == "status_code")) {
                        System.Nullable<int> nullable = default(System.Nullable<int>);
                        nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "Int32 status_code");
                        if (nullable.HasValue) {
                            result.status_code = nullable.Value;
                        }
                    }
                    else {
                        if ((member == "reason_phrase")) {
                            string nullable = default(string);
                            nullable = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "System.String reason_phrase");
                            if ((nullable != null)) {
                                result.reason_phrase = nullable;
                            }
                        }
                        else {
                            if ((member == "execute_date")) {
                                string nullable = default(string);
                                nullable = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "System.String execute_date");
                                if ((nullable != null)) {
                                    result.execute_date = nullable;
                                }
                            }
                            else {
                                if ((member == "exception_line")) {
                                    System.Nullable<int> nullable = default(System.Nullable<int>);
                                    nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "Int32 exception_line");
                                    if (nullable.HasValue) {
                                        result.exception_line = nullable.Value;
                                    }
                                }
                                else {
                                    if ((member == "exception_file")) {
                                        string nullable = default(string);
                                        nullable = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "System.String exception_file");
                                        if ((nullable != null)) {
                                            result.exception_file = nullable;
                                        }
                                    }
                                    else {
                                        if ((member == "error_message")) {
                                            string nullable = default(string);
                                            nullable = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "System.String error_message");
                                            if ((nullable != null)) {
                                                result.error_message = nullable;
                                            }
                                        }
                                        else {
                                            if ((member == "dialog_message")) {
                                                string nullable = default(string);
                                                nullable = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Root), "System.String dialog_message");
                                                if ((nullable != null)) {
                                                    result.dialog_message = nullable;
                                                }
                                            }
                                            else {
                                                if ((member == "body")) {
                                                    Comm.Core.Api.Cardalbum.Read.Response.Main nullable = default(Comm.Core.Api.Cardalbum.Read.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader | unpacker.IsMapHeader) 
                                                                == false)) {
                                                        nullable = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                                                        subtreeUnpacker = unpacker.ReadSubtree();
                                                        try {
                                                            nullable = this._serializer1.UnpackFrom(subtreeUnpacker);
                                                        }
                                                        finally {
                                                            if ((subtreeUnpacker != null)) {
                                                                subtreeUnpacker.Dispose();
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
