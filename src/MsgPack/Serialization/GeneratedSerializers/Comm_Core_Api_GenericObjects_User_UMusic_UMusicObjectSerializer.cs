/*
 * Converts a UMusicObject to and from MessagePack. Packing writes a two-entry map with int values
 * under the keys music_id and new_flag, in that order. Unpacking accepts that map by key name, or
 * an array whose element 0 is music_id and element 1 is new_flag. Reading starts from a new object
 * and sets a member only when a non-nil int arrives, so anything missing keeps the constructor's
 * value.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// MessagePackSerializer &lt;Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject&gt; implementation methods Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject.
    /// </summary>
    /// <remarks>
    /// This class is intended to be used by internal infrastructure. 
    /// Therefore, this class MUST NOT be used directly from the user code, 
    /// and the compatibility for users is not guaranteed including class existence.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject> {
        
        /// <summary>
        /// Writes the two map keys; no member of this type is a string.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Writes the music_id and new_flag values.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Passing no polymorphism schema yields the context's default serializer for the type.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject objectTree) {
            // Two key/value pairs follow. The count must change together with the pairs below and
            // with the array positions in UnpackFromCore.
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "music_id");
            this._serializer1.PackTo(packer, objectTree.music_id);
            this._serializer0.PackTo(packer, "new_flag");
            this._serializer1.PackTo(packer, objectTree.new_flag);
        }
        
        protected override global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject result = default(global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject);
            result = new global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject();
            // Values by position when an array header is present, by name otherwise.
            if (unpacker.IsArrayHeader) {
                int itemsCount0 = default(int);
                int i = default(int);
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> nullableValue0 = default(global::System.Nullable<int>);
                // Position 0. An empty array fails this test and the next one, so the object is
                // returned exactly as constructed.
                if ((i < itemsCount0)) {
                    nullableValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject), "Int32 music_id");
                }
                // With no value read, music_id is not touched.
                if (nullableValue0.HasValue) {
                    result.music_id = nullableValue0.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullableValue1 = default(global::System.Nullable<int>);
                // Position 1, reached only for arrays of two or more elements.
                if ((i < itemsCount0)) {
                    nullableValue1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject), "Int32 new_flag");
                }
                if (nullableValue1.HasValue) {
                    result.new_flag = nullableValue1.Value;
                }
                i = (i + 1);
            }
            else {
                int itemsCount1 = default(int);
                // Number of key/value pairs in the map.
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string unpackedMemberName = default(string);
                    string value = default(string);
                    // A nil key stops unpacking with an exception from the branch below.
                    value = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject), "MemberName");
                    if ((value != null)) {
                        unpackedMemberName = value;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Exact, case-sensitive comparison. A repeated new_flag is read twice, and the
                    // last non-nil value remains.
                    if ((unpackedMemberName == "new_flag")) {
                        global::System.Nullable<int> nullableValue2 = default(global::System.Nullable<int>);
                        nullableValue2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject), "Int32 new_flag");
                        if (nullableValue2.HasValue) {
                            result.new_flag = nullableValue2.Value;
                        }
                    }
                    else {
                        if ((unpackedMemberName == "music_id")) {
                            global::System.Nullable<int> nullableValue3 = default(global::System.Nullable<int>);
                            nullableValue3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject), "Int32 music_id");
                            if (nullableValue3.HasValue) {
                                result.music_id = nullableValue3.Value;
                            }
                        }
                        else {
                            // The value for any other key is skipped so the next pass reads a key,
                            // not a value.
                            unpacker.Skip();
                        }
                    }
                }
            }
            // Members that were never read keep the constructor's values.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue if condition is true, else whenFalse, after both arguments have been
        /// evaluated by the caller.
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
