/*
 * Converts a UOptionObject, which has a single int member auto_card_lock_bit, to and from
 * MessagePack. Packing writes a one-entry map with that member's name as the key. Unpacking
 * accepts either that map or a one-position array, and in both cases sets the member only when a
 * non-nil int is read, otherwise leaving the constructor's value.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// MessagePackSerializer &lt;Comm.Core.Api.GenericObjects.User.UOption.UOptionObject&gt; implementation methods Comm.Core.Api.GenericObjects.User.UOption.UOptionObject.
    /// </summary>
    /// <remarks>
    /// This class is intended to be used by internal infrastructure. 
    /// Therefore, this class MUST NOT be used directly from the user code, 
    /// and the compatibility for users is not guaranteed including class existence.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject> {
        
        /// <summary>
        /// Writes the single map key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Writes the auto_card_lock_bit value.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // A null polymorphism schema asks the context for its default serializer of each type.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject objectTree) {
            // One key/value pair follows. Adding a member means raising this count and appending
            // the new pair, whose position the array branch must then read in the same order.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "auto_card_lock_bit");
            this._serializer1.PackTo(packer, objectTree.auto_card_lock_bit);
        }
        
        protected override global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject result = default(global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject);
            result = new global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject();
            // Array form: the value is taken by position, with no key.
            if (unpacker.IsArrayHeader) {
                int itemsCount0 = default(int);
                int i = default(int);
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> nullableValue0 = default(global::System.Nullable<int>);
                // An empty array makes 0 < 0 false, so nothing is read and the member keeps its
                // default. A one-element array reads position 0.
                if ((i < itemsCount0)) {
                    nullableValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject), "Int32 auto_card_lock_bit");
                }
                // A nil element gives no value and the member is left unchanged.
                if (nullableValue0.HasValue) {
                    result.auto_card_lock_bit = nullableValue0.Value;
                }
                i = (i + 1);
            }
            else {
                int itemsCount1 = default(int);
                // Number of key/value pairs; each pass reads one key and then one value or a skip.
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string unpackedMemberName = default(string);
                    string value = default(string);
                    // A nil key raises an exception instead of being ignored.
                    value = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject), "MemberName");
                    if ((value != null)) {
                        unpackedMemberName = value;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // The key must match exactly, including case. If it repeats, the last non-nil
                    // value is the one kept.
                    if ((unpackedMemberName == "auto_card_lock_bit")) {
                        global::System.Nullable<int> nullableValue1 = default(global::System.Nullable<int>);
                        nullableValue1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject), "Int32 auto_card_lock_bit");
                        if (nullableValue1.HasValue) {
                            result.auto_card_lock_bit = nullableValue1.Value;
                        }
                    }
                    else {
                        // Skipping the value of an unknown key keeps the next read aligned on a
                        // key.
                        unpacker.Skip();
                    }
                }
            }
            // The object carries the constructor's value unless a non-nil int was read.
            return result;
        }
        
        /// <summary>
        /// Chooses whenTrue or whenFalse from condition. Both arguments are computed before the
        /// choice.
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
