/*
 * Converts a UItemObject to and from MessagePack. Packing writes a three-entry map: consume_date
 * as a string, then item_id and num as ints. Unpacking accepts that map, matched by key, or a
 * positional array in the same order: consume_date, item_id, num. A new object is built first, and
 * a member is set only when a non-nil value is actually read, so absent entries keep the
 * constructor's values.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// MessagePackSerializer &lt;Comm.Core.Api.GenericObjects.User.UItem.UItemObject&gt; implementation methods Comm.Core.Api.GenericObjects.User.UItem.UItemObject.
    /// </summary>
    /// <remarks>
    /// This class is intended to be used by internal infrastructure. 
    /// Therefore, this class MUST NOT be used directly from the user code, 
    /// and the compatibility for users is not guaranteed including class existence.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject> {
        
        /// <summary>
        /// Serves two roles: it writes every map key, and it writes the consume_date value, the
        /// only string member.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Writes the item_id and num values.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // A null polymorphism schema makes the context return its default serializer for
            // string, and below for int.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject objectTree) {
            // Three pairs follow. This count must track the members written below, or readers lose
            // their place in the stream.
            packer.PackMapHeader(3);
            // The writing order sets the array positions UnpackFromCore reads: 0 consume_date, 1
            // item_id, 2 num.
            this._serializer0.PackTo(packer, "consume_date");
            this._serializer0.PackTo(packer, objectTree.consume_date);
            this._serializer0.PackTo(packer, "item_id");
            this._serializer1.PackTo(packer, objectTree.item_id);
            this._serializer0.PackTo(packer, "num");
            this._serializer1.PackTo(packer, objectTree.num);
        }
        
        protected override global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject result = default(global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject);
            result = new global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject();
            // Positional form: elements carry no names and are matched purely by index.
            if (unpacker.IsArrayHeader) {
                int itemsCount0 = default(int);
                int i = default(int);
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string unpacked0 = default(string);
                // The index guard handles short arrays. With a two-element array, consume_date and
                // item_id are read, i reaches 2, and num is left as constructed.
                if ((i < itemsCount0)) {
                    unpacked0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject), "System.String consume_date");
                }
                // A nil string reads as null and is not assigned, so consume_date keeps its
                // constructed value instead of being cleared.
                if ((unpacked0 != null)) {
                    result.consume_date = unpacked0;
                }
                i = (i + 1);
                global::System.Nullable<int> nullableValue0 = default(global::System.Nullable<int>);
                if ((i < itemsCount0)) {
                    nullableValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject), "Int32 item_id");
                }
                // Ints behave the same way: nil gives no value, and item_id keeps its default.
                if (nullableValue0.HasValue) {
                    result.item_id = nullableValue0.Value;
                }
                // The increment is unconditional, so the mapping from position to member never
                // shifts.
                i = (i + 1);
                global::System.Nullable<int> nullableValue1 = default(global::System.Nullable<int>);
                if ((i < itemsCount0)) {
                    nullableValue1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject), "Int32 num");
                }
                if (nullableValue1.HasValue) {
                    result.num = nullableValue1.Value;
                }
                i = (i + 1);
            }
            else {
                int itemsCount1 = default(int);
                // Here the count is the number of key/value pairs; each loop pass consumes one key
                // and one value.
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string unpackedMemberName = default(string);
                    string value = default(string);
                    // Keys must be strings. A nil key throws rather than being ignored.
                    value = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject), "MemberName");
                    if ((value != null)) {
                        unpackedMemberName = value;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // The branches test names in a different order from packing, which does not
                    // matter because exactly one name can match each key. Comparison is ordinal
                    // and case-sensitive.
                    if ((unpackedMemberName == "num")) {
                        global::System.Nullable<int> nullableValue2 = default(global::System.Nullable<int>);
                        nullableValue2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject), "Int32 num");
                        if (nullableValue2.HasValue) {
                            result.num = nullableValue2.Value;
                        }
                    }
                    else {
                        if ((unpackedMemberName == "item_id")) {
                            global::System.Nullable<int> nullableValue3 = default(global::System.Nullable<int>);
                            nullableValue3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject), "Int32 item_id");
                            if (nullableValue3.HasValue) {
                                result.item_id = nullableValue3.Value;
                            }
                        }
                        else {
                            if ((unpackedMemberName == "consume_date")) {
                                string unpacked1 = default(string);
                                unpacked1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject), "System.String consume_date");
                                // As in the array form, a nil consume_date leaves the member as
                                // constructed. A repeated key with a non-nil value replaces the
                                // earlier one.
                                if ((unpacked1 != null)) {
                                    result.consume_date = unpacked1;
                                }
                            }
                            else {
                                // The value of any unrecognised key is skipped, so the reader
                                // stays aligned on the next key.
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Picks whenTrue or whenFalse by condition. Both arguments are already evaluated when it
        /// runs.
        /// </summary>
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
