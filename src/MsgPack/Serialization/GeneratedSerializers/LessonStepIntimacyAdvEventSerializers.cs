/*
 * Converts two response objects to and from MessagePack: one with five integer card fields, and
 * one with four integer lesson and program identifiers. Each class asks the SerializationContext
 * for a string serializer and an int serializer in its constructor and keeps them. PackToCore uses
 * them to write a map of name/value pairs. UnpackFromCore accepts either an array, matched by
 * position, or a map, matched by key name. A field that is missing from the input or read as nil
 * keeps the value left by the object's parameterless constructor.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Lesson_Step_Response_Intimacy_IntimacyObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject>
    {
        
        /// <summary>
        /// Writes each map key in PackToCore. Unpacking reads keys through
        /// UnpackHelpers.UnpackStringValue instead, so this field plays no part in reading.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Writes each of the five card values. Unpacking reads values through UnpackHelpers, not
        /// through this field.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Lesson_Step_Response_Intimacy_IntimacyObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            // The schema passed for string is null, so no polymorphism settings are given when the
            // context resolves this serializer; the int serializer below is resolved the same way.
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject objectTree)
        {
            // The header count must match the key/value pairs written below. Writing 5 while
            // emitting a different number of pairs would misalign any reader of the stream. Output
            // always uses map form, and keys go out in order card_no_1 to card_no_5.
            packer.PackMapHeader(5);
            this._serializer0.PackTo(packer, "card_no_1");
            this._serializer1.PackTo(packer, objectTree.card_no_1);
            this._serializer0.PackTo(packer, "card_no_2");
            this._serializer1.PackTo(packer, objectTree.card_no_2);
            this._serializer0.PackTo(packer, "card_no_3");
            this._serializer1.PackTo(packer, objectTree.card_no_3);
            this._serializer0.PackTo(packer, "card_no_4");
            this._serializer1.PackTo(packer, objectTree.card_no_4);
            this._serializer0.PackTo(packer, "card_no_5");
            this._serializer1.PackTo(packer, objectTree.card_no_5);
        }
        
        /// <summary>
        /// Builds a fresh object first, so fields not supplied by the input keep their constructor
        /// values. It then branches on whether the current item is an array header or not.
        /// </summary>
        protected override Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject result = default(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject);
            result = new Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject();
            // Array form is positional: element 0 fills card_no_1, element 1 card_no_2, and so on
            // up to element 4 for card_no_5.
            if (unpacker.IsArrayHeader)
            {
                int i = 0;
                int items1 = default(int);
                // items1 bounds every read below. For a 3-element array, the checks fail at i = 3
                // and i = 4, so card_no_4 and card_no_5 keep their constructor values. Elements
                // past the fifth are not read by this method.
                items1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> nullable0 = default(global::System.Nullable<int>);
                if ((i < items1))
                {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject), "Int32 card_no_1");
                }
                // A nil element yields a Nullable without a value, so the field is left unchanged
                // rather than set to zero.
                if (nullable0.HasValue)
                {
                    result.card_no_1 = nullable0.Value;
                }
                // i advances whether or not a value was read, which keeps each field tied to its
                // fixed position.
                i = (i + 1);
                global::System.Nullable<int> nullable1 = default(global::System.Nullable<int>);
                if ((i < items1))
                {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject), "Int32 card_no_2");
                }
                if (nullable1.HasValue)
                {
                    result.card_no_2 = nullable1.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable2 = default(global::System.Nullable<int>);
                if ((i < items1))
                {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject), "Int32 card_no_3");
                }
                if (nullable2.HasValue)
                {
                    result.card_no_3 = nullable2.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable3 = default(global::System.Nullable<int>);
                if ((i < items1))
                {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject), "Int32 card_no_4");
                }
                if (nullable3.HasValue)
                {
                    result.card_no_4 = nullable3.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable4 = default(global::System.Nullable<int>);
                if ((i < items1))
                {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject), "Int32 card_no_5");
                }
                if (nullable4.HasValue)
                {
                    result.card_no_5 = nullable4.Value;
                }
                i = (i + 1);
            }
            else
            {
                // Map form: keys may arrive in any order, and each loop pass consumes exactly one
                // key and its value.
                int items2 = default(int);
                items2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < items2); i = (i + 1))
                {
                    string name = default(string);
                    string nameStr = default(string);
                    // Keys must be strings. A nil key is rejected below with an exception instead
                    // of being matched against the field names.
                    nameStr = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject), "MemberName");
                    if ((nameStr != null))
                    {
                        name = nameStr;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Names are compared exactly, and case matters. If a key appears twice, the
                    // later non-nil value overwrites the earlier one. For example, the map
                    // {card_no_2: 4, card_no_2: 9} leaves card_no_2 as 9.
                    if ((name == "card_no_5"))
                    {
                        global::System.Nullable<int> nullable5 = default(global::System.Nullable<int>);
                        nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject), "Int32 card_no_5");
                        if (nullable5.HasValue)
                        {
                            result.card_no_5 = nullable5.Value;
                        }
                    }
                    else
                    {
                        if ((name == "card_no_4"))
                        {
                            global::System.Nullable<int> nullable6 = default(global::System.Nullable<int>);
                            nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject), "Int32 card_no_4");
                            if (nullable6.HasValue)
                            {
                                result.card_no_4 = nullable6.Value;
                            }
                        }
                        else
                        {
                            if ((name == "card_no_3"))
                            {
                                global::System.Nullable<int> nullable7 = default(global::System.Nullable<int>);
                                nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject), "Int32 card_no_3");
                                if (nullable7.HasValue)
                                {
                                    result.card_no_3 = nullable7.Value;
                                }
                            }
                            else
                            {
                                if ((name == "card_no_2"))
                                {
                                    global::System.Nullable<int> nullable8 = default(global::System.Nullable<int>);
                                    nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject), "Int32 card_no_2");
                                    if (nullable8.HasValue)
                                    {
                                        result.card_no_2 = nullable8.Value;
                                    }
                                }
                                else
                                {
                                    if ((name == "card_no_1"))
                                    {
                                        global::System.Nullable<int> nullable9 = default(global::System.Nullable<int>);
                                        nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject), "Int32 card_no_1");
                                        if (nullable9.HasValue)
                                        {
                                            result.card_no_1 = nullable9.Value;
                                        }
                                    }
                                    else
                                    {
                                        // For an unrecognized key, Skip discards its value.
                                        // Without it, the next pass would read that value as if it
                                        // were the next key.
                                        unpacker.Skip();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Fields absent from the input are not flagged in any way; the caller cannot tell a
            // missing value from a constructor default.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue if condition holds, otherwise whenFalse. Both arguments are evaluated
        /// before the call, unlike the ?: operator.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Step_Response_LessonAdvEventInfo_LessonAdvEventInfoObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject>
    {
        
        /// <summary>
        /// Writes each map key in PackToCore. Unpacking reads keys through UnpackHelpers instead.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Writes each of the four identifier values when packing.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Lesson_Step_Response_LessonAdvEventInfo_LessonAdvEventInfoObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            // As in the card serializer, both the string and the int serializer are requested with
            // a null schema.
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject objectTree)
        {
            // Four pairs follow, so the header says 4. Keys go out in the order lesson_episode_id,
            // lesson_episode_name_id, lesson_id, program_id, and the array branch of
            // UnpackFromCore uses that same order for positions.
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "lesson_episode_id");
            this._serializer1.PackTo(packer, objectTree.lesson_episode_id);
            this._serializer0.PackTo(packer, "lesson_episode_name_id");
            this._serializer1.PackTo(packer, objectTree.lesson_episode_name_id);
            this._serializer0.PackTo(packer, "lesson_id");
            this._serializer1.PackTo(packer, objectTree.lesson_id);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
        }
        
        /// <summary>
        /// Mirrors the card serializer: it creates a new object, then fills it from either an array
        /// by position or a map by key name.
        /// </summary>
        protected override Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject result = default(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject);
            result = new Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject();
            // Array positions: 0 is lesson_episode_id, 1 lesson_episode_name_id, 2 lesson_id, 3
            // program_id. For example, [7, nil, 3] sets lesson_episode_id to 7 and lesson_id to 3,
            // and leaves the other two fields unchanged.
            if (unpacker.IsArrayHeader)
            {
                int i = 0;
                int items1 = default(int);
                // Each later read is guarded by i < items2's array counterpart items1. An empty
                // array therefore reads nothing and returns the constructor's values.
                items1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> nullable0 = default(global::System.Nullable<int>);
                if ((i < items1))
                {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 lesson_episode_id");
                }
                // A nil element leaves lesson_episode_id untouched instead of forcing it to zero.
                if (nullable0.HasValue)
                {
                    result.lesson_episode_id = nullable0.Value;
                }
                // The counter moves on after every slot, so a nil or missing value never shifts
                // later fields into the wrong position.
                i = (i + 1);
                global::System.Nullable<int> nullable1 = default(global::System.Nullable<int>);
                if ((i < items1))
                {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 lesson_episode_name_id");
                }
                if (nullable1.HasValue)
                {
                    result.lesson_episode_name_id = nullable1.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable2 = default(global::System.Nullable<int>);
                if ((i < items1))
                {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 lesson_id");
                }
                if (nullable2.HasValue)
                {
                    result.lesson_id = nullable2.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable3 = default(global::System.Nullable<int>);
                if ((i < items1))
                {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 program_id");
                }
                if (nullable3.HasValue)
                {
                    result.program_id = nullable3.Value;
                }
                i = (i + 1);
            }
            else
            {
                // Map form: items2 is the number of key/value pairs, and each loop pass reads one
                // key and then its value.
                int items2 = default(int);
                items2 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < items2); i = (i + 1))
                {
                    string name = default(string);
                    string nameStr = default(string);
                    // A nil key throws through NewNullIsProhibited. Any other string is compared
                    // below.
                    nameStr = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "MemberName");
                    if ((nameStr != null))
                    {
                        name = nameStr;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are tested from program_id down to lesson_episode_id. Because the four
                    // names are distinct, the order of the tests does not change the outcome. A
                    // repeated key overwrites the earlier value unless the repeat is nil.
                    if ((name == "program_id"))
                    {
                        global::System.Nullable<int> nullable4 = default(global::System.Nullable<int>);
                        nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 program_id");
                        if (nullable4.HasValue)
                        {
                            result.program_id = nullable4.Value;
                        }
                    }
                    else
                    {
                        if ((name == "lesson_id"))
                        {
                            global::System.Nullable<int> nullable5 = default(global::System.Nullable<int>);
                            nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 lesson_id");
                            if (nullable5.HasValue)
                            {
                                result.lesson_id = nullable5.Value;
                            }
                        }
                        else
                        {
                            if ((name == "lesson_episode_name_id"))
                            {
                                global::System.Nullable<int> nullable6 = default(global::System.Nullable<int>);
                                nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 lesson_episode_name_id");
                                if (nullable6.HasValue)
                                {
                                    result.lesson_episode_name_id = nullable6.Value;
                                }
                            }
                            else
                            {
                                if ((name == "lesson_episode_id"))
                                {
                                    global::System.Nullable<int> nullable7 = default(global::System.Nullable<int>);
                                    nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 lesson_episode_id");
                                    if (nullable7.HasValue)
                                    {
                                        result.lesson_episode_id = nullable7.Value;
                                    }
                                }
                                else
                                {
                                    // Skip consumes the value of an unknown key, keeping the
                                    // stream aligned so the next pass reads a key.
                                    unpacker.Skip();
                                }
                            }
                        }
                    }
                }
            }
            // The result is returned even if the map or array held none of the four fields.
            return result;
        }
        
        /// <summary>
        /// Picks whenTrue or whenFalse by condition. Both arguments are computed before the call.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }
    }
}
