namespace MsgPack.Serialization.GeneratedSerializers {
    
    /// <summary>
    /// Represents type-specific serializer for the type stored in generated serializers for the type Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Performance_Start_Response_PerformanceEventInfo_PerformanceEventInfoObjectSerializer : MessagePackSerializer<Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comm_Core_Api_Performance_Start_Response_PerformanceEventInfo_PerformanceEventInfoObjectSerializer"/> class.
        /// </summary>
        /// <param name="context">Current context.</param>
        public Comm_Core_Api_Performance_Start_Response_PerformanceEventInfo_PerformanceEventInfoObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "performance_id");
            this._serializer1.PackTo(packer, objectTree.performance_id);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
        }
        
        protected override Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject result = default(Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject);
            result = new Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject();
            if (unpacker.IsArrayHeader) {
                int unpacked = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> resultValue0 = default(System.Nullable<int>);
                resultValue0 = default(System.Nullable<int>);
                if ((unpacked < itemsCount)) {
                    resultValue0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject), "Int32 performance_id");
                }
                if (resultValue0.HasValue) {
                    result.performance_id = resultValue0.Value;
                }
                unpacked = (unpacked + 1);
                System.Nullable<int> resultValue1 = default(System.Nullable<int>);
                resultValue1 = default(System.Nullable<int>);
                if ((unpacked < itemsCount)) {
                    resultValue1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject), "Int32 program_id");
                }
                if (resultValue1.HasValue) {
                    result.program_id = resultValue1.Value;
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
                    primitiveMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject), "MemberName");
                    if ((primitiveMemberName != null)) {
                        memberName = primitiveMemberName;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "program_id")) {
                        System.Nullable<int> resultValue2 = default(System.Nullable<int>);
                        resultValue2 = default(System.Nullable<int>);
                        resultValue2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject), "Int32 program_id");
                        if (resultValue2.HasValue) {
                            result.program_id = resultValue2.Value;
                        }
                    }
                    else {
                        if ((memberName == "performance_id")) {
                            System.Nullable<int> resultValue3 = default(System.Nullable<int>);
                            resultValue3 = default(System.Nullable<int>);
                            resultValue3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject), "Int32 performance_id");
                            if (resultValue3.HasValue) {
                                result.performance_id = resultValue3.Value;
                            }
                        }
                        else {
                            unpacker.Skip();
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
