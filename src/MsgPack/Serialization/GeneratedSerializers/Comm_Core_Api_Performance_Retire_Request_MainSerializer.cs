using System;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 162

namespace MsgPack.Serialization.GeneratedSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Performance_Retire_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Performance.Retire.Request.Main> {
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Performance_Retire_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, global::Comm.Core.Api.Performance.Retire.Request.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "performance_id");
            this._serializer1.PackTo(packer, objectTree.performance_id);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
        }
        
        protected override global::Comm.Core.Api.Performance.Retire.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Performance.Retire.Request.Main result = default(global::Comm.Core.Api.Performance.Retire.Request.Main);
            result = new global::Comm.Core.Api.Performance.Retire.Request.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                int unpacking_index = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int? performance_id = default(int?);
                if ((unpacking_index < itemsCount)) {
                    performance_id = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Performance.Retire.Request.Main), "Int32 performance_id");
                }
                if (performance_id.HasValue) {
                    result.performance_id = performance_id.Value;
                }
                unpacking_index = (unpacking_index + 1);
                int? program_id = default(int?);
                if ((unpacking_index < itemsCount)) {
                    program_id = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Performance.Retire.Request.Main), "Int32 program_id");
                }
                if (program_id.HasValue) {
                    result.program_id = program_id.Value;
                }
                unpacking_index = (unpacking_index + 1);
            }
            else {
                int memberCount = default(int);
                memberCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int memberIndex = 0; (memberIndex < memberCount); memberIndex = (memberIndex + 1)) {
                    string mapKey_1 = default(string);
                    string memberName_0 = default(string);
                    memberName_0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Performance.Retire.Request.Main), "MemberName");
                    if ((memberName_0 == null)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    else {
                        mapKey_1 = memberName_0;
                    }
                    if ((mapKey_1 == "program_id")) {
                        int? program_id_1 = default(int?);
                        program_id_1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Performance.Retire.Request.Main), "Int32 program_id");
                        if (program_id_1.HasValue) {
                            result.program_id = program_id_1.Value;
                        }
                    }
                    else {
                        if ((mapKey_1 == "performance_id")) {
                            int? performance_id_1 = default(int?);
                            performance_id_1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Performance.Retire.Request.Main), "Int32 performance_id");
                            if (performance_id_1.HasValue) {
                                result.performance_id = performance_id_1.Value;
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
#pragma warning restore 162
