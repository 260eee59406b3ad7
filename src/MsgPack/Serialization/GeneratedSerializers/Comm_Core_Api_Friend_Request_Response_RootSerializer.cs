namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Request_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Request.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Friend.Request.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Friend_Request_Response_RootSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Friend.Request.Response.Main>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Friend.Request.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Friend.Request.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Request.Response.Root result = default(Comm.Core.Api.Friend.Request.Response.Root);
            result = new Comm.Core.Api.Friend.Request.Response.Root();
            if (unpacker.IsArrayHeader) {
                int nextIndex = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Friend.Request.Response.Main a_body = default(Comm.Core.Api.Friend.Request.Response.Main);
                if ((nextIndex < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        a_body = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            a_body = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((a_body != null)) {
                    result.body = a_body;
                }
                nextIndex = (nextIndex + 1);
                string a_dialog_message = default(string);
                if ((nextIndex < itemsCount)) {
                    a_dialog_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "System.String dialog_message");
                }
                if ((a_dialog_message != null)) {
                    result.dialog_message = a_dialog_message;
                }
                nextIndex = (nextIndex + 1);
                string a_error_message = default(string);
                if ((nextIndex < itemsCount)) {
                    a_error_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "System.String error_message");
                }
                if ((a_error_message != null)) {
                    result.error_message = a_error_message;
                }
                nextIndex = (nextIndex + 1);
                string a_exception_file = default(string);
                if ((nextIndex < itemsCount)) {
                    a_exception_file = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "System.String exception_file");
                }
                if ((a_exception_file != null)) {
                    result.exception_file = a_exception_file;
                }
                nextIndex = (nextIndex + 1);
                int? a_exception_line = default(int?);
                if ((nextIndex < itemsCount)) {
                    a_exception_line = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "Int32 exception_line");
                }
                if (a_exception_line.HasValue) {
                    result.exception_line = a_exception_line.Value;
                }
                nextIndex = (nextIndex + 1);
                string a_execute_date = default(string);
                if ((nextIndex < itemsCount)) {
                    a_execute_date = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "System.String execute_date");
                }
                if ((a_execute_date != null)) {
                    result.execute_date = a_execute_date;
                }
                nextIndex = (nextIndex + 1);
                string a_reason_phrase = default(string);
                if ((nextIndex < itemsCount)) {
                    a_reason_phrase = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "System.String reason_phrase");
                }
                if ((a_reason_phrase != null)) {
                    result.reason_phrase = a_reason_phrase;
                }
                nextIndex = (nextIndex + 1);
                int? a_status_code = default(int?);
                if ((nextIndex < itemsCount)) {
                    a_status_code = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "Int32 status_code");
                }
                if (a_status_code.HasValue) {
                    result.status_code = a_status_code.Value;
                }
                nextIndex = (nextIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "MemberName");
                    if ((nullCheckTemp0 != null)) {
                        memberName = nullCheckTemp0;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "status_code")) {
                        int? nullCheckTemp1 = default(int?);
                        nullCheckTemp1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "Int32 status_code");
                        if (nullCheckTemp1.HasValue) {
                            result.status_code = nullCheckTemp1.Value;
                        }
                    }
                    else {
                        if ((memberName == "reason_phrase")) {
                            string nullCheckTemp2 = default(string);
                            nullCheckTemp2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "System.String reason_phrase");
                            if ((nullCheckTemp2 != null)) {
                                result.reason_phrase = nullCheckTemp2;
                            }
                        }
                        else {
                            if ((memberName == "execute_date")) {
                                string nullCheckTemp3 = default(string);
                                nullCheckTemp3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "System.String execute_date");
                                if ((nullCheckTemp3 != null)) {
                                    result.execute_date = nullCheckTemp3;
                                }
                            }
                            else {
                                if ((memberName == "exception_line")) {
                                    int? nullCheckTemp4 = default(int?);
                                    nullCheckTemp4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "Int32 exception_line");
                                    if (nullCheckTemp4.HasValue) {
                                        result.exception_line = nullCheckTemp4.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "exception_file")) {
                                        string nullCheckTemp5 = default(string);
                                        nullCheckTemp5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "System.String exception_file");
                                        if ((nullCheckTemp5 != null)) {
                                            result.exception_file = nullCheckTemp5;
                                        }
                                    }
                                    else {
                                        if ((memberName == "error_message")) {
                                            string nullCheckTemp6 = default(string);
                                            nullCheckTemp6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "System.String error_message");
                                            if ((nullCheckTemp6 != null)) {
                                                result.error_message = nullCheckTemp6;
                                            }
                                        }
                                        else {
                                            if ((memberName == "dialog_message")) {
                                                string nullCheckTemp7 = default(string);
                                                nullCheckTemp7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Request.Response.Root), "System.String dialog_message");
                                                if ((nullCheckTemp7 != null)) {
                                                    result.dialog_message = nullCheckTemp7;
                                                }
                                            }
                                            else {
                                                if ((memberName == "body")) {
                                                    Comm.Core.Api.Friend.Request.Response.Main nullCheckTemp8 = default(Comm.Core.Api.Friend.Request.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        nullCheckTemp8 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                                                        subtreeUnpacker = unpacker.ReadSubtree();
                                                        try {
                                                            nullCheckTemp8 = this._serializer1.UnpackFrom(subtreeUnpacker);
                                                        }
                                                        finally {
                                                            if ((subtreeUnpacker != null)) {
                                                                subtreeUnpacker.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullCheckTemp8 != null)) {
                                                        result.body = nullCheckTemp8;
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
