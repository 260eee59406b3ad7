/*
 * Converts UProgramLessonObject instances to and from MessagePack, handling seven int members.
 * PackToCore writes a map keyed by name, using a cached string serializer for keys and a cached
 * int serializer for values; the constructor sets up both. UnpackFromCore starts from a new object
 * and accepts either a positional array, ordered like the written map, or key/value pairs in any
 * order. It assigns only members that are present and carry a value.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    /// <summary>
    /// Serializer for <see cref="T:Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject" />.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject> {
        
        // Base serializers
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        // Serializers
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// The two serializers are obtained from the context once, with no polymorphism schema, and
        /// are shared by all later packing.
        /// </summary>
        public Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject objectTree) {
            // The header announces 7 entries, and the seven key/value pairs below must stay in
            // step with it whenever members are added or removed.
            packer.PackMapHeader(7);
            // Keys are written in alphabetical order, so the three mission flags come between
            // lesson_id and program_id. The array branch of UnpackFromCore relies on this same
            // order.
            this._serializer0.PackTo(packer, "learning");
            this._serializer1.PackTo(packer, objectTree.learning);
            this._serializer0.PackTo(packer, "lesson_clear_flag");
            this._serializer1.PackTo(packer, objectTree.lesson_clear_flag);
            this._serializer0.PackTo(packer, "lesson_id");
            this._serializer1.PackTo(packer, objectTree.lesson_id);
            this._serializer0.PackTo(packer, "mission1_clear_flag");
            this._serializer1.PackTo(packer, objectTree.mission1_clear_flag);
            this._serializer0.PackTo(packer, "mission2_clear_flag");
            this._serializer1.PackTo(packer, objectTree.mission2_clear_flag);
            this._serializer0.PackTo(packer, "mission3_clear_flag");
            this._serializer1.PackTo(packer, objectTree.mission3_clear_flag);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
        }
        
        /// <summary>
        /// Reads a positional array or name-keyed pairs into a fresh object. Members receive values
        /// only when the input supplies them.
        /// </summary>
        protected override global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject result = default(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject);
            result = new global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject();
            // follow building member map
            if (unpacker.IsArrayHeader) {
                // In the positional layout, learning is item 0, lesson_clear_flag item 1,
                // lesson_id item 2, the three mission flags items 3 to 5 and program_id item 6.
                // Each read is guarded by i < itemsCount. For an array of 3 items, learning,
                // lesson_clear_flag and lesson_id are read; from i=3 every check fails, so the
                // mission flags and program_id stay at their defaults.
                int i = 0;
                // It should be reliable to retrive count, since member count is static and known here.
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> result6 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 learning");
                }
                // Assignment happens only when the helper returns a value; otherwise the member
                // keeps its constructor default.
                if (result6.HasValue) {
                    result.learning = result6.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result7 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 lesson_clear_flag");
                }
                if (result7.HasValue) {
                    result.lesson_clear_flag = result7.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result8 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 lesson_id");
                }
                if (result8.HasValue) {
                    result.lesson_id = result8.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result9 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 mission1_clear_flag");
                }
                if (result9.HasValue) {
                    result.mission1_clear_flag = result9.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result10 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 mission2_clear_flag");
                }
                if (result10.HasValue) {
                    result.mission2_clear_flag = result10.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result11 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 mission3_clear_flag");
                }
                if (result11.HasValue) {
                    result.mission3_clear_flag = result11.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result12 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 program_id");
                }
                if (result12.HasValue) {
                    result.program_id = result12.Value;
                }
                i = (i + 1);
            }
            else {
                // In the map layout, one key and one value are consumed per iteration, which keeps
                // the reads aligned. Keys may appear in any order, absent keys leave their members
                // at the defaults, and a repeated key leaves the last value read.
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string result13 = default(string);
                    result13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "MemberName");
                    if ((result13 != null)) {
                        memberName = result13;
                    }
                    else {
                        // A nil key is rejected with an exception, because no member can be
                        // matched to it.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Matching uses C# string equality, which is ordinal and case-sensitive, so a
                    // key such as Lesson_Id matches no branch and is skipped.
                    if ((memberName == "program_id")) {
                        global::System.Nullable<int> result0 = default(global::System.Nullable<int>);
                        result0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 program_id");
                        if (result0.HasValue) {
                            result.program_id = result0.Value;
                        }
                    }
                    else {
                        if ((memberName == "mission3_clear_flag")) {
                            global::System.Nullable<int> result1 = default(global::System.Nullable<int>);
                            result1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 mission3_clear_flag");
                            if (result1.HasValue) {
                                result.mission3_clear_flag = result1.Value;
                            }
                        }
                        else {
                            if ((memberName == "mission2_clear_flag")) {
                                global::System.Nullable<int> result2 = default(global::System.Nullable<int>);
                                result2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 mission2_clear_flag");
                                if (result2.HasValue) {
                                    result.mission2_clear_flag = result2.Value;
                                }
                            }
                            else {
                                if ((memberName == "mission1_clear_flag")) {
                                    global::System.Nullable<int> result3 = default(global::System.Nullable<int>);
                                    result3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 mission1_clear_flag");
                                    if (result3.HasValue) {
                                        result.mission1_clear_flag = result3.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "lesson_id")) {
                                        global::System.Nullable<int> result4 = default(global::System.Nullable<int>);
                                        result4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 lesson_id");
                                        if (result4.HasValue) {
                                            result.lesson_id = result4.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "lesson_clear_flag")) {
                                            global::System.Nullable<int> result5 = default(global::System.Nullable<int>);
                                            result5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 lesson_clear_flag");
                                            if (result5.HasValue) {
                                                result.lesson_clear_flag = result5.Value;
                                            }
                                        }
                                        else {
                                            if ((memberName == "learning")) {
                                                global::System.Nullable<int> result6 = default(global::System.Nullable<int>);
                                                result6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject), "Int32 learning");
                                                if (result6.HasValue) {
                                                    result.learning = result6.Value;
                                                }
                                            }
                                            else {
                                                // Skip consumes the value belonging to an
                                                // unrecognised key, so the loop's next read lands on
                                                // a key.
                                                unpacker.Skip();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Chooses between two already-evaluated values according to condition: whenTrue if it
        /// holds, whenFalse otherwise.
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
