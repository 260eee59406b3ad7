namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Type specific serializer for <see cref="Comm.Core.Api.Exchange.Change.Response.Root"/>.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Exchange_Change_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Exchange.Change.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Exchange.Change.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Exchange_Change_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0;
            schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1;
            schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Exchange.Change.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2;
            schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Exchange.Change.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Exchange.Change.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Exchange.Change.Response.Root result;
            result = new Comm.Core.Api.Exchange.Change.Response.Root();
            if (unpacker.IsArrayHeader) {
                int unpackingContextLength;
                int itemsCount;
                itemsCount = 0;
                unpackingContextLength = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Exchange.Change.Response.Main nullCheck0;
                nullCheck0 = null;
                if ((itemsCount < unpackingContextLength)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullCheck0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker unpackerWithLimit;
                        unpackerWithLimit = null;
                        unpackerWithLimit = unpacker.ReadSubtree();
                        try {
                            nullCheck0 = this._serializer1.UnpackFrom(unpackerWithLimit);
                        }
                        finally {
                            if ((unpackerWithLimit != null)) {
                                unpackerWithLimit.Dispose();
                            }
                        }
                    }
                }
                if ((nullCheck0 != null)) {
                    result.body = nullCheck0;
                }
                itemsCount = (itemsCount + 1);
                string nullCheck1;
                nullCheck1 = null;
                if ((itemsCount < unpackingContextLength)) {
                    nullCheck1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "System.String dialog_message");
                }
                if ((nullCheck1 != null)) {
                    result.dialog_message = nullCheck1;
                }
                itemsCount = (itemsCount + 1);
                string nullCheck2;
                nullCheck2 = null;
                if ((itemsCount < unpackingContextLength)) {
                    nullCheck2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "System.String error_message");
                }
                if ((nullCheck2 != null)) {
                    result.error_message = nullCheck2;
                }
                itemsCount = (itemsCount + 1);
                string nullCheck3;
                nullCheck3 = null;
                if ((itemsCount < unpackingContextLength)) {
                    nullCheck3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "System.String exception_file");
                }
                if ((nullCheck3 != null)) {
                    result.exception_file = nullCheck3;
                }
                itemsCount = (itemsCount + 1);
                int? nullCheck4;
                nullCheck4 = default(int?);
                if ((itemsCount < unpackingContextLength)) {
                    nullCheck4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "Int32 exception_line");
                }
                if ((nullCheck4.HasValue == true)) {
                    result.exception_line = nullCheck4.Value;
                }
                itemsCount = (itemsCount + 1);
                string nullCheck5;
                nullCheck5 = null;
                if ((itemsCount < unpackingContextLength)) {
                    nullCheck5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "System.String execute_date");
                }
                if ((nullCheck5 != null)) {
                    result.execute_date = nullCheck5;
                }
                itemsCount = (itemsCount + 1);
                string nullCheck6;
                nullCheck6 = null;
                if ((itemsCount < unpackingContextLength)) {
                    nullCheck6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "System.String reason_phrase");
                }
                if ((nullCheck6 != null)) {
                    result.reason_phrase = nullCheck6;
                }
                itemsCount = (itemsCount + 1);
                int? nullCheck7;
                nullCheck7 = default(int?);
                if ((itemsCount < unpackingContextLength)) {
                    nullCheck7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "Int32 status_code");
                }
                if ((nullCheck7.HasValue == true)) {
                    result.status_code = nullCheck7.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int unpackingContextLength;
                unpackingContextLength = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackingContextLength); i = (i + 1)) {
                    string memberName;
                    memberName = default(string);
                    string nullCheck8;
                    nullCheck8 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "MemberName");
                    if ((nullCheck8 != null)) {
                        memberName = nullCheck8;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "body")) {
                        Comm.Core.Api.Exchange.Change.Response.Main nullCheck9;
                        nullCheck9 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullCheck9 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker unpackerWithLimit;
                            unpackerWithLimit = null;
                            unpackerWithLimit = unpacker.ReadSubtree();
                            try {
                                nullCheck9 = this._serializer1.UnpackFrom(unpackerWithLimit);
                            }
                            finally {
                                if ((unpackerWithLimit != null)) {
                                    unpackerWithLimit.Dispose();
                                }
                            }
                        }
                        if ((nullCheck9 != null)) {
                            result.body = nullCheck9;
                        }
                    }
                    else {
                        if ((memberName == "dialog_message")) {
                            string nullCheck10;
                            nullCheck10 = null;
                            nullCheck10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "System.String dialog_message");
                            if ((nullCheck10 != null)) {
                                result.dialog_message = nullCheck10;
                            }
                        }
                        else {
                            if ((memberName == "error_message")) {
                                string nullCheck11;
                                nullCheck11 = null;
                                nullCheck11 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "System.String error_message");
                                if ((nullCheck11 != null)) {
                                    result.error_message = nullCheck11;
                                }
                            }
                            else {
                                if ((memberName == "exception_file")) {
                                    string nullCheck12;
                                    nullCheck12 = null;
                                    nullCheck12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "System.String exception_file");
                                    if ((nullCheck12 != null)) {
                                        result.exception_file = nullCheck12;
                                    }
                                }
                                else {
                                    if ((memberName == "exception_line")) {
                                        int? nullCheck13;
                                        nullCheck13 = default(int?);
                                        nullCheck13 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "Int32 exception_line");
                                        if ((nullCheck13.HasValue == true)) {
                                            result.exception_line = nullCheck13.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "execute_date")) {
                                            string nullCheck14;
                                            nullCheck14 = null;
                                            nullCheck14 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "System.String execute_date");
                                            if ((nullCheck14 != null)) {
                                                result.execute_date = nullCheck14;
                                            }
                                        }
                                        else {
                                            if ((memberName == "reason_phrase")) {
                                                string nullCheck15;
                                                nullCheck15 = null;
                                                nullCheck15 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "System.String reason_phrase");
                                                if ((nullCheck15 != null)) {
                                                    result.reason_phrase = nullCheck15;
                                                }
                                            }
                                            else {
                                                if ((memberName == "status_code")) {
                                                    int? nullCheck16;
                                                    nullCheck16 = default(int?);
                                                    nullCheck16 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Root), "Int32 status_code");
                                                    if ((nullCheck16.HasValue == true)) {
                                                        result.status_code = nullCheck16.Value;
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
