/*
 * Converts a UIllustAlbumObject to and from MessagePack. Packing always writes a two-entry map
 * keyed by the member names illust_album_id and new_flag, each with an int value. Unpacking
 * accepts that map form, matched by key name, or a positional array whose elements follow the same
 * order as the packed keys. Both paths start from a newly constructed object and overwrite a
 * member only when a non-nil value is read, so missing or nil entries keep the constructor's
 * values. The constructor fills both serializer fields, and PackToCore depends on them.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// MessagePackSerializer &lt;Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject&gt; implementation methods Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject.
    /// </summary>
    /// <remarks>
    /// This class is intended to be used by internal infrastructure. 
    /// Therefore, this class MUST NOT be used directly from the user code, 
    /// and the compatibility for users is not guaranteed including class existence.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UIllustAlbum_UIllustAlbumObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject> {
        
        /// <summary>
        /// Serializer for string values; PackToCore uses it only to write the two map keys.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for int values, used for both members' values.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_User_UIllustAlbum_UIllustAlbumObjectSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // No polymorphism schema is passed, so the context supplies its default serializer for
            // each type.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject objectTree) {
            // The header count must equal the number of key/value pairs that follow. Adding or
            // removing a member means changing this 2 as well, or a reader will misparse the
            // stream.
            packer.PackMapHeader(2);
            // The writing order fixes the positions the array branch of UnpackFromCore expects:
            // illust_album_id at 0, new_flag at 1.
            this._serializer0.PackTo(packer, "illust_album_id");
            this._serializer1.PackTo(packer, objectTree.illust_album_id);
            this._serializer0.PackTo(packer, "new_flag");
            this._serializer1.PackTo(packer, objectTree.new_flag);
        }
        
        protected override global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject result = default(global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject);
            result = new global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject();
            // An array header means the values arrive by position with no names. Any other header
            // is read as a map.
            if (unpacker.IsArrayHeader) {
                int itemsCount0 = default(int);
                int i = default(int);
                // For the array form this is the element count. In the map branch the same helper
                // gives the number of key/value pairs.
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> nullableValue0 = default(global::System.Nullable<int>);
                // Each position is read only while the index is below the count. For a one-element
                // array, i is 0 here and the value goes to illust_album_id. Then i becomes 1, the
                // test at new_flag fails, and new_flag keeps its default.
                if ((i < itemsCount0)) {
                    nullableValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject), "Int32 illust_album_id");
                }
                // A nil element yields no value, so the member stays as the constructor set it.
                if (nullableValue0.HasValue) {
                    result.illust_album_id = nullableValue0.Value;
                }
                // The index advances even when nothing was read, keeping position k tied to the
                // k-th packed member.
                i = (i + 1);
                global::System.Nullable<int> nullableValue1 = default(global::System.Nullable<int>);
                if ((i < itemsCount0)) {
                    nullableValue1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject), "Int32 new_flag");
                }
                if (nullableValue1.HasValue) {
                    result.new_flag = nullableValue1.Value;
                }
                i = (i + 1);
            }
            else {
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string unpackedMemberName = default(string);
                    string value = default(string);
                    // Every map key must be a string. A nil key raises an exception instead of
                    // being skipped.
                    value = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject), "MemberName");
                    if ((value != null)) {
                        unpackedMemberName = value;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Key matching is exact and case-sensitive. If a key repeats, the later
                    // non-nil value overwrites the earlier one.
                    if ((unpackedMemberName == "new_flag")) {
                        global::System.Nullable<int> nullableValue2 = default(global::System.Nullable<int>);
                        nullableValue2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject), "Int32 new_flag");
                        if (nullableValue2.HasValue) {
                            result.new_flag = nullableValue2.Value;
                        }
                    }
                    else {
                        if ((unpackedMemberName == "illust_album_id")) {
                            global::System.Nullable<int> nullableValue3 = default(global::System.Nullable<int>);
                            nullableValue3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject), "Int32 illust_album_id");
                            if (nullableValue3.HasValue) {
                                result.illust_album_id = nullableValue3.Value;
                            }
                        }
                        else {
                            // The value of an unknown key is skipped, so the next loop pass starts
                            // at the following key rather than reading this value as a key.
                            unpacker.Skip();
                        }
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition holds, otherwise whenFalse. As an ordinary method, both
        /// arguments are evaluated before the call.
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
