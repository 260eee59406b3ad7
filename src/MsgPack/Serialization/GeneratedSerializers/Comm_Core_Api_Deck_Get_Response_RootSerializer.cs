namespace MsgPack.Serialization.GeneratedSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Deck_Get_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Deck.Get.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Deck.Get.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Deck_Get_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Deck.Get.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Deck.Get.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Deck.Get.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Deck.Get.Response.Root result = default(Comm.Core.Api.Deck.Get.Response.Root);
            result = new Comm.Core.Api.Deck.Get.Response.Root();
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int number = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Deck.Get.Response.Main tmp0 = default(Comm.Core.Api.Deck.Get.Response.Main);
                tmp0 = null;
                if ((number < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        tmp0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = null;
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            tmp0 = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((null != subtreeUnpacker)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((null != tmp0)) {
                    result.body = tmp0;
                }
                number = (number + 1);
                string tmp1 = default(string);
                tmp1 = null;
                if ((number < itemsCount)) {
                    tmp1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "System.String dialog_message");
                }
                if ((null != tmp1)) {
                    result.dialog_message = tmp1;
                }
                number = (number + 1);
                string tmp2 = default(string);
                tmp2 = null;
                if ((number < itemsCount)) {
                    tmp2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "System.String error_message");
                }
                if ((null != tmp2)) {
                    result.error_message = tmp2;
                }
                number = (number + 1);
                string tmp3 = default(string);
                tmp3 = null;
                if ((number < itemsCount)) {
                    tmp3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "System.String exception_file");
                }
                if ((null != tmp3)) {
                    result.exception_file = tmp3;
                }
                number = (number + 1);
                System.Nullable<int> tmp4 = default(System.Nullable<int>);
                tmp4 = default(System.Nullable<int>);
                if ((number < itemsCount)) {
                    tmp4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "Int32 exception_line");
                }
                if (tmp4.HasValue) {
                    result.exception_line = tmp4.Value;
                }
                number = (number + 1);
                string tmp5 = default(string);
                tmp5 = null;
                if ((number < itemsCount)) {
                    tmp5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "System.String execute_date");
                }
                if ((null != tmp5)) {
                    result.execute_date = tmp5;
                }
                number = (number + 1);
                string tmp6 = default(string);
                tmp6 = null;
                if ((number < itemsCount)) {
                    tmp6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "System.String reason_phrase");
                }
                if ((null != tmp6)) {
                    result.reason_phrase = tmp6;
                }
                number = (number + 1);
                System.Nullable<int> tmp7 = default(System.Nullable<int>);
                tmp7 = default(System.Nullable<int>);
                if ((number < itemsCount)) {
                    tmp7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "Int32 status_code");
                }
                if (tmp7.HasValue) {
                    result.status_code = tmp7.Value;
                }
                number = (number + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                int i = 0;
                for (
                ; (i < itemsCount0); 
                i = (i + 1)) {
                    string tmp8 = default(string);
                    tmp8 = null;
                    string tmp9 = default(string);
                    tmp9 = null;
                    tmp9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "MemberName");
                    if ((null != tmp9)) {
                        tmp8 = tmp9;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    string tmp10 = default(string);
                    tmp10 = tmp8;
                    if ((tmp10 == "status_code")) {
                        System.Nullable<int> tmp11 = default(System.Nullable<int>);
                        tmp11 = default(System.Nullable<int>);
                        tmp11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "Int32 status_code");
                        if (tmp11.HasValue) {
                            result.status_code = tmp11.Value;
                        }
                        continue;
                    }
                    if ((tmp10 == "reason_phrase")) {
                        string tmp12 = default(string);
                        tmp12 = null;
                        tmp12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "System.String reason_phrase");
                        if ((null != tmp12)) {
                            result.reason_phrase = tmp12;
                        }
                        continue;
                    }
                    if ((tmp10 == "execute_date")) {
                        string tmp13 = default(string);
                        tmp13 = null;
                        tmp13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "System.String execute_date");
                        if ((null != tmp13)) {
                            result.execute_date = tmp13;
                        }
                        continue;
                    }
                    if ((tmp10 == "exception_line")) {
                        System.Nullable<int> tmp14 = default(System.Nullable<int>);
                        tmp14 = default(System.Nullable<int>);
                        tmp14 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "Int32 exception_line");
                        if (tmp14.HasValue) {
                            result.exception_line = tmp14.Value;
                        }
                        continue;
                    }
                    if ((tmp10 == "exception_file")) {
                        string tmp15 = default(string);
                        tmp15 = null;
                        tmp15 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "System.String exception_file");
                        if ((null != tmp15)) {
                            result.exception_file = tmp15;
                        }
                        continue;
                    }
                    if ((tmp10 == "error_message")) {
                        string tmp16 = default(string);
                        tmp16 = null;
                        tmp16 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "System.String error_message");
                        if ((null != tmp16)) {
                            result.error_message = tmp16;
                        }
                        continue;
                    }
                    if ((tmp10 == "dialog_message")) {
                        string tmp17 = default(string);
                        tmp17 = null;
                        tmp17 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Root), "System.String dialog_message");
                        if ((null != tmp17)) {
                            result.dialog_message = tmp17;
                        }
                        continue;
                    }
                    if ((tmp10 == "body")) {
                        Comm.Core.Api.Deck.Get.Response.Main tmp18 = default(Comm.Core.Api.Deck.Get.Response.Main);
                        tmp18 = null;
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                            tmp18 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                            subtreeUnpacker0 = null;
                            subtreeUnpacker0 = unpacker.ReadSubtree();
                            try {
                                tmp18 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                            }
                            finally {
                                if ((null != subtreeUnpacker0)) {
                                    subtreeUnpacker0.Dispose();
                                }
                            }
                        }
                        if ((null != tmp18)) {
                            result.body = tmp18;
                        }
                        continue;
                    }
                    unpacker.Skip();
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
