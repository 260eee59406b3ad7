/*
 * Converts UProductObject instances to and from MessagePack as a two-entry map of int members, and
 * reads back either that map or a positional array. The constructor caches a string serializer for
 * keys and an int serializer for values, which PackToCore uses for every entry. UnpackFromCore
 * fills a newly constructed object and leaves any member not found in the input at its default.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    /// <summary>
    /// Serializer for <see cref="T:Comm.Core.Api.GenericObjects.User.UProduct.UProductObject" />.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_User_UProduct_UProductObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UProduct.UProductObject> {
        
        // Base serializers
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        // Serializers
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Serializers are resolved once from the context, with a null polymorphism schema, and
        /// kept for all later calls.
        /// </summary>
        public Comm_Core_Api_GenericObjects_User_UProduct_UProductObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject objectTree) {
            // The count 2 must match the pairs written below. Keys follow alphabetical order,
            // get_count then product_id, which is also the order the array branch of
            // UnpackFromCore reads by position.
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "get_count");
            this._serializer1.PackTo(packer, objectTree.get_count);
            this._serializer0.PackTo(packer, "product_id");
            this._serializer1.PackTo(packer, objectTree.product_id);
        }
        
        /// <summary>
        /// Reads either a positional array or name-keyed pairs into a fresh object, assigning only
        /// members for which a value arrives.
        /// </summary>
        protected override global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject result = default(global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject);
            result = new global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject();
            // follow building member map
            if (unpacker.IsArrayHeader) {
                // Positional reading takes get_count as item 0 and product_id as item 1. An array
                // holding a single item sets only get_count: at i=1 the check against itemsCount
                // fails, and product_id stays at its default.
                int i = 0;
                // It should be reliable to retrive count, since member count is static and known here.
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> result2 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject), "Int32 get_count");
                }
                // If the helper yields no value, nothing is assigned and the default remains.
                if (result2.HasValue) {
                    result.get_count = result2.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result3 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject), "Int32 product_id");
                }
                if (result3.HasValue) {
                    result.product_id = result3.Value;
                }
                i = (i + 1);
            }
            else {
                // In the map layout each iteration reads a key and then its value, so those two
                // reads must stay paired. The order of keys in the input does not matter, and a
                // repeated key overwrites the earlier value.
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string result4 = default(string);
                    result4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject), "MemberName");
                    if ((result4 != null)) {
                        memberName = result4;
                    }
                    else {
                        // A nil key has no member to match and is rejected with an exception.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "product_id")) {
                        global::System.Nullable<int> result0 = default(global::System.Nullable<int>);
                        result0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject), "Int32 product_id");
                        if (result0.HasValue) {
                            result.product_id = result0.Value;
                        }
                    }
                    else {
                        if ((memberName == "get_count")) {
                            global::System.Nullable<int> result1 = default(global::System.Nullable<int>);
                            result1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject), "Int32 get_count");
                            if (result1.HasValue) {
                                result.get_count = result1.Value;
                            }
                        }
                        else {
                            // Consumes the value of an unknown key so that the next read lands on
                            // a key.
                            unpacker.Skip();
                        }
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Picks whenTrue or whenFalse according to condition. Both arguments are already evaluated
        /// by the time it is called.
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
