namespace MsgPack.Serialization.GeneratedSerializers {
    
    /// <summary>
    /// Represents type-specific serializer for the type stored in generated serializers for the type Comm.Core.Api.Performance.Start.Response.Root.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Performance_Start_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Performance.Start.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Performance.Start.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comm_Core_Api_Performance_Start_Response_RootSerializer"/> class.
        /// </summary>
        /// <param name="context">Current context.</param>
        public Comm_Core_Api_Performance_Start_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Performance.Start.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Performance.Start.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Performance.Start.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Performance.Start.Response.Root result = default(Comm.Core.Api.Performance.Start.Response.Root);
            result = new Comm.Core.Api.Performance.Start.Response.Root();
            if (unpacker.IsArrayHeader) {
                int unpacked = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Performance.Start.Response.Main resultValue0 = default(Comm.Core.Api.Performance.Start.Response.Main);
                resultValue0 = default(Comm.Core.Api.Performance.Start.Response.Main);
                if ((unpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultValue0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            resultValue0 = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((resultValue0 != null)) {
                    result.body = resultValue0;
                }
                unpacked = (unpacked + 1);
                string resultValue1 = default(string);
                resultValue1 = default(string);
                if ((unpacked < itemsCount)) {
                    resultValue1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "System.String dialog_message");
                }
                if ((resultValue1 != null)) {
                    result.dialog_message = resultValue1;
                }
                unpacked = (unpacked + 1);
                string resultValue2 = default(string);
                resultValue2 = default(string);
                if ((unpacked < itemsCount)) {
                    resultValue2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "System.String error_message");
                }
                if ((resultValue2 != null)) {
                    result.error_message = resultValue2;
                }
                unpacked = (unpacked + 1);
                string resultValue3 = default(string);
                resultValue3 = default(string);
                if ((unpacked < itemsCount)) {
                    resultValue3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "System.String exception_file");
                }
                if ((resultValue3 != null)) {
                    result.exception_file = resultValue3;
                }
                unpacked = (unpacked + 1);
                System.Nullable<int> resultValue4 = default(System.Nullable<int>);
                resultValue4 = default(System.Nullable<int>);
                if ((unpacked < itemsCount)) {
                    resultValue4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "Int32 exception_line");
                }
                if (resultValue4.HasValue) {
                    result.exception_line = resultValue4.Value;
                }
                unpacked = (unpacked + 1);
                string resultValue5 = default(string);
                resultValue5 = default(string);
                if ((unpacked < itemsCount)) {
                    resultValue5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "System.String execute_date");
                }
                if ((resultValue5 != null)) {
                    result.execute_date = resultValue5;
                }
                unpacked = (unpacked + 1);
                string resultValue6 = default(string);
                resultValue6 = default(string);
                if ((unpacked < itemsCount)) {
                    resultValue6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "System.String reason_phrase");
                }
                if ((resultValue6 != null)) {
                    result.reason_phrase = resultValue6;
                }
                unpacked = (unpacked + 1);
                System.Nullable<int> resultValue7 = default(System.Nullable<int>);
                resultValue7 = default(System.Nullable<int>);
                if ((unpacked < itemsCount)) {
                    resultValue7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "Int32 status_code");
                }
                if (resultValue7.HasValue) {
                    result.status_code = resultValue7.Value;
                }
                unpacked = (unpacked + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int iterationCount = 0; (iterationCount < itemsCount); iterationCount = (iterationCount + 1)) {
                    string memberName = default(string);
                    memberName = default(string);
                    string primitiveMemberName = default(string);
                    primitiveMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "MemberName");
                    if ((primitiveMemberName != null)) {
                        memberName = primitiveMemberName;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "status_code")) {
                        System.Nullable<int> resultValue8 = default(System.Nullable<int>);
                        resultValue8 = default(System.Nullable<int>);
                        resultValue8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "Int32 status_code");
                        if (resultValue8.HasValue) {
                            result.status_code = resultValue8.Value;
                        }
                    }
                    else {
                        if ((memberName == "reason_phrase")) {
                            string resultValue9 = default(string);
                            resultValue9 = default(string);
                            resultValue9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "System.String reason_phrase");
                            if ((resultValue9 != null)) {
                                result.reason_phrase = resultValue9;
                            }
                        }
                        else {
                            if ((memberName == "execute_date")) {
                                string resultValue10 = default(string);
                                resultValue10 = default(string);
                                resultValue10 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "System.String execute_date");
                                if ((resultValue10 != null)) {
                                    result.execute_date = resultValue10;
                                }
                            }
                            else {
                                if ((memberName == "exception_line")) {
                                    System.Nullable<int> resultValue11 = default(System.Nullable<int>);
                                    resultValue11 = default(System.Nullable<int>);
                                    resultValue11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "Int32 exception_line");
                                    if (resultValue11.HasValue) {
                                        result.exception_line = resultValue11.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "exception_file")) {
                                        string resultValue12 = default(string);
                                        resultValue12 = default(string);
                                        resultValue12 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "System.String exception_file");
                                        if ((resultValue12 != null)) {
                                            result.exception_file = resultValue12;
                                        }
                                    }
                                    else {
                                        if ((memberName == "error_message")) {
                                            string resultValue13 = default(string);
                                            resultValue13 = default(string);
                                            resultValue13 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "System.String error_message");
                                            if ((resultValue13 != null)) {
                                                result.error_message = resultValue13;
                                            }
                                        }
                                        else {
                                            if ((memberName == "dialog_message")) {
                                                string resultValue14 = default(string);
                                                resultValue14 = default(string);
                                                resultValue14 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Root), "System.String dialog_message");
                                                if ((resultValue14 != null)) {
                                                    result.dialog_message = resultValue14;
                                                }
                                            }
                                            else {
                                                if ((memberName == "body")) {
                                                    Comm.Core.Api.Performance.Start.Response.Main resultValue15 = default(Comm.Core.Api.Performance.Start.Response.Main);
                                                    resultValue15 = default(Comm.Core.Api.Performance.Start.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(iterationCount);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        resultValue15 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker0 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker0 = unpacker.ReadSubtree();
                                                        try {
                                                            resultValue15 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                                                        }
                                                        finally {
                                                            if ((subtreeUnpacker0 != null)) {
                                                                subtreeUnpacker0.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((resultValue15 != null)) {
                                                        result.body = resultValue15;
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
