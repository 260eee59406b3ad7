namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Event_Get_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Event.Get.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        private MessagePackSerializer<Comm.Core.Api.Event.Get.Response.Main> _serializer1;
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Event_Get_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Event.Get.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Event.Get.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Event.Get.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Event.Get.Response.Root result = default(Comm.Core.Api.Event.Get.Response.Root);
            result = new Comm.Core.Api.Event.Get.Response.Root();
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int unpackHelperParameter0 = 0;
                unpackHelperParameter0 = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Event.Get.Response.Main nullable = default(Comm.Core.Api.Event.Get.Response.Main);
                nullable = default(Comm.Core.Api.Event.Get.Response.Main);
                if ((itemsCount < unpackHelperParameter0)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = null;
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
                itemsCount = (itemsCount + 1);
                string nullable0 = default(string);
                nullable0 = default(string);
                if ((itemsCount < unpackHelperParameter0)) {
                    nullable0 = UnpackHelpers.UnpackStringValue(
                            unpacker, 
                            typeof(Comm.Core.Api.Event.Get.Response.Root), 
                            "System.String dialog_message");
                }
                if ((nullable0 != null)) {
                    result.dialog_message = nullable0;
                }
                itemsCount = (itemsCount + 1);
                string nullable1 = default(string);
                nullable1 = default(string);
                if ((itemsCount < unpackHelperParameter0)) {
                    nullable1 = UnpackHelpers.UnpackStringValue(
                            unpacker, 
                            typeof(Comm.Core.Api.Event.Get.Response.Root), 
                            "System.String error_message");
                }
                if ((nullable1 != null)) {
                    result.error_message = nullable1;
                }
                itemsCount = (itemsCount + 1);
                string nullable2 = default(string);
                nullable2 = default(string);
                if ((itemsCount < unpackHelperParameter0)) {
                    nullable2 = UnpackHelpers.UnpackStringValue(
                            unpacker, 
                            typeof(Comm.Core.Api.Event.Get.Response.Root), 
                            "System.String exception_file");
                }
                if ((nullable2 != null)) {
                    result.exception_file = nullable2;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                nullable3 = default(System.Nullable<int>);
                if ((itemsCount < unpackHelperParameter0)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(
                            unpacker, 
                            typeof(Comm.Core.Api.Event.Get.Response.Root), 
                            "Int32 exception_line");
                }
                if (nullable3.HasValue) {
                    result.exception_line = nullable3.Value;
                }
                itemsCount = (itemsCount + 1);
                string nullable4 = default(string);
                nullable4 = default(string);
                if ((itemsCount < unpackHelperParameter0)) {
                    nullable4 = UnpackHelpers.UnpackStringValue(
                            unpacker, 
                            typeof(Comm.Core.Api.Event.Get.Response.Root), 
                            "System.String execute_date");
                }
                if ((nullable4 != null)) {
                    result.execute_date = nullable4;
                }
                itemsCount = (itemsCount + 1);
                string nullable5 = default(string);
                nullable5 = default(string);
                if ((itemsCount < unpackHelperParameter0)) {
                    nullable5 = UnpackHelpers.UnpackStringValue(
                            unpacker, 
                            typeof(Comm.Core.Api.Event.Get.Response.Root), 
                            "System.String reason_phrase");
                }
                if ((nullable5 != null)) {
                    result.reason_phrase = nullable5;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                nullable6 = default(System.Nullable<int>);
                if ((itemsCount < unpackHelperParameter0)) {
                    nullable6 = UnpackHelpers.UnpackNullableInt32Value(
                            unpacker, 
                            typeof(Comm.Core.Api.Event.Get.Response.Root), 
                            "Int32 status_code");
                }
                if (nullable6.HasValue) {
                    result.status_code = nullable6.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int iterator = 0; (iterator < itemsCount0); iterator = (iterator + 1)) {
                    string nullable7 = default(string);
                    nullable7 = default(string);
                    string unpackHelperParameter3 = default(string);
                    unpackHelperParameter3 = UnpackHelpers.UnpackStringValue(
                            unpacker, 
                            typeof(Comm.Core.Api.Event.Get.Response.Root), 
                            "MemberName");
                    if ((unpackHelperParameter3 != null)) {
                        nullable7 = unpackHelperParameter3;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable7 == "status_code")) {
                        System.Nullable<int> nullable8 = default(System.Nullable<int>);
                        nullable8 = default(System.Nullable<int>);
                        nullable8 = UnpackHelpers.UnpackNullableInt32Value(
                                unpacker, 
                                typeof(Comm.Core.Api.Event.Get.Response.Root), 
                                "Int32 status_code");
                        if (nullable8.HasValue) {
                            result.status_code = nullable8.Value;
                        }
                    }
                    else {
                        if ((nullable7 == "reason_phrase")) {
                            string nullable9 = default(string);
                            nullable9 = default(string);
                            nullable9 = UnpackHelpers.UnpackStringValue(
                                    unpacker, 
                                    typeof(Comm.Core.Api.Event.Get.Response.Root), 
                                    "System.String reason_phrase");
                            if ((nullable9 != null)) {
                                result.reason_phrase = nullable9;
                            }
                        }
                        else {
                            if ((nullable7 == "execute_date")) {
                                string nullable10 = default(string);
                                nullable10 = default(string);
                                nullable10 = UnpackHelpers.UnpackStringValue(
                                        unpacker, 
                                        typeof(Comm.Core.Api.Event.Get.Response.Root), 
                                        "System.String execute_date");
                                if ((nullable10 != null)) {
                                    result.execute_date = nullable10;
                                }
                            }
                            else {
                                if ((nullable7 == "exception_line")) {
                                    System.Nullable<int> nullable11 = default(System.Nullable<int>);
                                    nullable11 = default(System.Nullable<int>);
                                    nullable11 = UnpackHelpers.UnpackNullableInt32Value(
                                            unpacker, 
                                            typeof(Comm.Core.Api.Event.Get.Response.Root), 
                                            "Int32 exception_line");
                                    if (nullable11.HasValue) {
                                        result.exception_line = nullable11.Value;
                                    }
                                }
                                else {
                                    if ((nullable7 == "exception_file")) {
                                        string nullable12 = default(string);
                                        nullable12 = default(string);
                                        nullable12 = UnpackHelpers.UnpackStringValue(
                                                unpacker, 
                                                typeof(Comm.Core.Api.Event.Get.Response.Root), 
                                                "System.String exception_file");
                                        if ((nullable12 != null)) {
                                            result.exception_file = nullable12;
                                        }
                                    }
                                    else {
                                        if ((nullable7 == "error_message")) {
                                            string nullable13 = default(string);
                                            nullable13 = default(string);
                                            nullable13 = UnpackHelpers.UnpackStringValue(
                                                    unpacker, 
                                                    typeof(Comm.Core.Api.Event.Get.Response.Root), 
                                                    "System.String error_message");
                                            if ((nullable13 != null)) {
                                                result.error_message = nullable13;
                                            }
                                        }
                                        else {
                                            if ((nullable7 == "dialog_message")) {
                                                string nullable14 = default(string);
                                                nullable14 = default(string);
                                                nullable14 = UnpackHelpers.UnpackStringValue(
                                                        unpacker, 
                                                        typeof(Comm.Core.Api.Event.Get.Response.Root), 
                                                        "System.String dialog_message");
                                                if ((nullable14 != null)) {
                                                    result.dialog_message = nullable14;
                                                }
                                            }
                                            else {
                                                if ((nullable7 == "body")) {
                                                    Comm.Core.Api.Event.Get.Response.Main nullable15 = default(Comm.Core.Api.Event.Get.Response.Main);
                                                    nullable15 = default(Comm.Core.Api.Event.Get.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        throw SerializationExceptions.NewMissingItem(iterator);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        nullable15 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker0 = null;
                                                        subtreeUnpacker0 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable15 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                                                        }
                                                        finally {
                                                            if ((subtreeUnpacker0 != null)) {
                                                                subtreeUnpacker0.Dispose();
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
