using System;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 162

namespace MsgPack.Serialization.GeneratedSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Option_Update_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Option.Update.Request.Main> {
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Option_Update_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, global::Comm.Core.Api.Option.Update.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "auto_card_lock_bit");
            this._serializer1.PackTo(packer, objectTree.auto_card_lock_bit);
        }
        
        protected override global::Comm.Core.Api.Option.Update.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Option.Update.Request.Main result = default(global::Comm.Core.Api.Option.Update.Request.Main);
            result = new global::Comm.Core.Api.Option.Update.Request.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                int unpacking_index = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int? auto_card_lock_bit = default(int?);
                if ((unpacking_index < itemsCount)) {
                    auto_card_lock_bit = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Option.Update.Request.Main), "Int32 auto_card_lock_bit");
                }
                if (auto_card_lock_bit.HasValue) {
                    result.auto_card_lock_bit = auto_card_lock_bit.Value;
                }
                unpacking_index = (unpacking_index + 1);
            }
            else {
                int memberCount = default(int);
                memberCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int memberIndex = 0; (memberIndex < memberCount); memberIndex = (memberIndex + 1)) {
                    string mapKey_1 = default(string);
                    string memberName_0 = default(string);
                    memberName_0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Option.Update.Request.Main), "MemberName");
                    if ((memberName_0 == null)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    else {
                        mapKey_1 = memberName_0;
                    }
                    if ((mapKey_1 == "auto_card_lock_bit")) {
                        int? auto_card_lock_bit_1 = default(int?);
                        auto_card_lock_bit_1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Option.Update.Request.Main), "Int32 auto_card_lock_bit");
                        if (auto_card_lock_bit_1.HasValue) {
                            result.auto_card_lock_bit = auto_card_lock_bit_1.Value;
                        }
                    }
                    else {
                        unpacker.Skip();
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
