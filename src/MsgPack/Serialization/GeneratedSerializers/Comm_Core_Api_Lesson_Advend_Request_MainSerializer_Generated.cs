/*
 * Converts the Advend request Main object, three int identifiers, to and from MessagePack. Packing
 * writes a three-entry map keyed lesson_episode_id, lesson_id and program_id in alphabetical
 * order. Unpacking reads either that map or an array that fills the same three members by
 * position. Integers are read as Nullable<int>, so nil values and missing elements leave members
 * at their constructor values.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Object serializer implementation for <see cref="global::Comm.Core.Api.Lesson.Advend.Request.Main"/>.
    /// </summary>
    /// <remarks>
    /// This class Inherits <see cref="MessagePackSerializer{T}"/>. See this class for detail.
    /// <para>
    /// This class was generated with MsgPack.Serialization.CodeDomSerializers 0.6.0.0.
    /// </para>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Advend_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Lesson.Advend.Request.Main> {
        
        /// <summary>
        /// String serializer, used here only for the three map keys.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Int serializer for the three member values when packing.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Lesson_Advend_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Advend.Request.Main objectTree) {
            // The header promises three pairs; it must change together with the PackTo calls
            // below.
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "lesson_episode_id");
            this._serializer1.PackTo(packer, objectTree.lesson_episode_id);
            this._serializer0.PackTo(packer, "lesson_id");
            this._serializer1.PackTo(packer, objectTree.lesson_id);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
        }
        
        /// <summary>
        /// Creates the result first, then fills it from an array or a map depending on the header
        /// under the unpacker.
        /// </summary>
        protected override global::Comm.Core.Api.Lesson.Advend.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Lesson.Advend.Request.Main result = default(global::Comm.Core.Api.Lesson.Advend.Request.Main);
            result = new global::Comm.Core.Api.Lesson.Advend.Request.Main();
            // Array form: element order is lesson_episode_id, lesson_id, program_id, the same as
            // the key order on write.
            if (unpacker.IsArrayHeader) {
                int nullablesSpecifiedCount = 0;
                // The element count is decremented after each member and checked before each read.
                // For example, a 1-element array sets only lesson_episode_id.
                nullablesSpecifiedCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> nullable = default(global::System.Nullable<int>);
                if ((nullablesSpecifiedCount > 0)) {
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Advend.Request.Main), "Int32 lesson_episode_id");
                }
                if (nullable.HasValue) {
                    result.lesson_episode_id = nullable.Value;
                }
                // The count is decreased even when the element was nil, because that element was
                // still consumed.
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
                global::System.Nullable<int> nullable0 = default(global::System.Nullable<int>);
                if ((nullablesSpecifiedCount > 0)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Advend.Request.Main), "Int32 lesson_id");
                }
                if (nullable0.HasValue) {
                    result.lesson_id = nullable0.Value;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
                global::System.Nullable<int> nullable1 = default(global::System.Nullable<int>);
                if ((nullablesSpecifiedCount > 0)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Advend.Request.Main), "Int32 program_id");
                }
                if (nullable1.HasValue) {
                    result.program_id = nullable1.Value;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
            }
            else {
                // Map form: itemsCount pairs are read, one key and one value per iteration.
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i = 0;
                for (
                ; (i < itemsCount); i = (i + 1)
                ) {
                    string memberName = default(string);
                    string nullablemberName = default(string);
                    // Each key is read as a string, and a nil key aborts the unpack with a
                    // null-is-prohibited error.
                    nullablemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Advend.Request.Main), "MemberName");
                    if ((nullablemberName != null)) {
                        memberName = nullablemberName;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are matched by ordinal equality in the order program_id, lesson_id,
                    // lesson_episode_id. Pair order in the input does not matter, and a duplicate
                    // key keeps its last value.
                    if ((memberName == "program_id")) {
                        global::System.Nullable<int> nullable2 = default(global::System.Nullable<int>);
                        nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Advend.Request.Main), "Int32 program_id");
                        if (nullable2.HasValue) {
                            result.program_id = nullable2.Value;
                        }
                    }
                    else {
                        if ((memberName == "lesson_id")) {
                            global::System.Nullable<int> nullable3 = default(global::System.Nullable<int>);
                            nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Advend.Request.Main), "Int32 lesson_id");
                            if (nullable3.HasValue) {
                                result.lesson_id = nullable3.Value;
                            }
                        }
                        else {
                            if ((memberName == "lesson_episode_id")) {
                                global::System.Nullable<int> nullable4 = default(global::System.Nullable<int>);
                                nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Advend.Request.Main), "Int32 lesson_episode_id");
                                if (nullable4.HasValue) {
                                    result.lesson_episode_id = nullable4.Value;
                                }
                            }
                            else {
                                // The value of any unknown key is skipped to keep the stream
                                // aligned for the next key.
                                unpacker.Skip();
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
            return whenFalse;
        }
    }
}
