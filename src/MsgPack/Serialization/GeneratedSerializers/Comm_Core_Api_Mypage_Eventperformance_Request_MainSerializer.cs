/*
 * Converts a request holding one int, event_id, to and from MessagePack. Packing writes a
 * one-entry map. Unpacking accepts that map, or a positional array whose first item is event_id.
 * In both forms the value is read as a nullable int, so a nil can be told apart from 0. An absent
 * or nil event_id leaves the constructed value in place, and entries under other keys are skipped.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// MessagePackSerializer for Comm.Core.Api.Mypage.Eventperformance.Request.Main
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Mypage_Eventperformance_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Mypage.Eventperformance.Request.Main> {
        
        /// <summary>
        /// Writes the single key when packing.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Packs event_id; unpacking reads it through UnpackHelpers instead of this serializer.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Mypage_Eventperformance_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            // Null schemas ask the context for default, non-polymorphic serializers.
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Mypage.Eventperformance.Request.Main objectTree) {
            // One pair follows, matching this header count.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "event_id");
            this._serializer1.PackTo(packer, objectTree.event_id);
        }
        
        protected override global::Comm.Core.Api.Mypage.Eventperformance.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Mypage.Eventperformance.Request.Main result = default(global::Comm.Core.Api.Mypage.Eventperformance.Request.Main);
            result = new global::Comm.Core.Api.Mypage.Eventperformance.Request.Main();
            // In the positional form, item 0 is event_id.
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int event_id_readCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> event_id = default(global::System.Nullable<int>);
                // Starting from null means an empty array leaves event_id unchanged.
                event_id = null;
                if ((event_id_readCount < itemsCount)) {
                    // The helper reads the next value itself with no separate Read, and a nil item
                    // gives no value.
                    event_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Eventperformance.Request.Main), "Int32 event_id");
                }
                // Example: the array [7] stores 7, while [nil] or [] stores nothing.
                if (event_id.HasValue) {
                    result.event_id = event_id.Value;
                }
                event_id_readCount = (event_id_readCount + 1);
            }
            else {
                int memberCount = 0;
                memberCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // In the map form, there is one iteration per key/value pair announced by the
                // header.
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string data = default(string);
                    // A nil key throws instead of being skipped.
                    data = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Mypage.Eventperformance.Request.Main), "MemberName");
                    if ((data != null)) {
                        memberName = data;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    bool entered2 = default(bool);
                    entered2 = false;
                    // Exact, case-sensitive match on the key that packing writes.
                    if ((memberName == "event_id")) {
                        entered2 = true;
                        global::System.Nullable<int> data0 = default(global::System.Nullable<int>);
                        // A nil value gives no value, so event_id keeps what it held.
                        data0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Eventperformance.Request.Main), "Int32 event_id");
                        if (data0.HasValue) {
                            result.event_id = data0.Value;
                        }
                    }
                    // The values of other keys are skipped, so the reader lands on the next key.
                    if ((entered2 == false)) {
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
            return whenFalse;
        }
    }
}
