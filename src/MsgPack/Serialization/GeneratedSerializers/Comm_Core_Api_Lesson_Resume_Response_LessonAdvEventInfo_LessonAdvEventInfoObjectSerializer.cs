#pragma warning disable 162, 219, 414
namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    
    /// <summary>
    /// Custom MessagePack serializer implementation for <see cref="Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject"/>.
    /// </summary>
    /// <remarks>
    /// This class is intended to be used for AOT code generation.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Lesson_Resume_Response_LessonAdvEventInfo_LessonAdvEventInfoObjectSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject>
    {
        
        /// <summary>
        /// Writes the four map keys when packing; none of the members is a string.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Writes the four integer values during packing.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comm_Core_Api_Lesson_Resume_Response_LessonAdvEventInfo_LessonAdvEventInfoObjectSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Comm_Core_Api_Lesson_Resume_Response_LessonAdvEventInfo_LessonAdvEventInfoObjectSerializer(SerializationContext context) : 
                base(context)
        {
            // A null schema is passed, so neither lookup gets a polymorphism schema.
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        /// <summary>
        /// Packs values of each members of specified object graph to <see cref="Packer"/>.
        /// </summary>
        /// <param name="objectTree">A serialization target object tree to be packed.</param>
        /// <param name="packer">A <see cref="Packer"/> which writes serialized values to be stored elements of <paramref name="objectTree"/>.</param>
        /// <exception cref="System.Runtime.Serialization.SerializationException">Failed to serialize.</exception>
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject objectTree)
        {
            // Four pairs follow this header. The count has to match the pairs written, or the
            // stream will be misread.
            packer.PackMapHeader(4);
            // Alphabetical key order puts lesson_episode_id first and program_id last. The array
            // branch reads positions in this same order.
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
        /// Creates an instance of the object graph and fills their members by deserializing from <see cref="Unpacker"/> as single MessagePack object graph.
        /// </summary>
        /// <param name="unpacker"><see cref="Unpacker"/> which unpacks serialized values.</param>
        /// <returns>
        /// A today's deserialized object graph. This value will be not <c>null</c>.
        /// </returns>
        /// <exception cref="System.Runtime.Serialization.SerializationException">Failed to deserialize.</exception>
        protected override Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject result = default(Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject);
            // The instance exists before any read, so absent or nil members keep its constructor
            // values.
            result = new Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject();
            // Positional array input is handled here; any other header is read as a name-keyed
            // map.
            if (unpacker.IsArrayHeader)
            {
                int memberOffset = 0;
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> lesson_episode_id = default(System.Nullable<int> );
                lesson_episode_id = default(System.Nullable<int> );
                // Each of the four positions is read only while memberOffset is below itemsCount.
                // For example, a 3-element array leaves program_id at its default.
                if (memberOffset < itemsCount)
                {
                    lesson_episode_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 lesson_episode_id");
                }
                // A nil element is not stored, so it never turns into 0.
                if (lesson_episode_id.HasValue)
                {
                    result.lesson_episode_id = lesson_episode_id.Value;
                }
                // The offset advances unconditionally, so each member compares its fixed index, 0
                // to 3, with itemsCount.
                memberOffset = (memberOffset + 1);
                System.Nullable<int> lesson_episode_name_id = default(System.Nullable<int> );
                lesson_episode_name_id = default(System.Nullable<int> );
                if (memberOffset < itemsCount)
                {
                    lesson_episode_name_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 lesson_episode_name_id");
                }
                if (lesson_episode_name_id.HasValue)
                {
                    result.lesson_episode_name_id = lesson_episode_name_id.Value;
                }
                memberOffset = (memberOffset + 1);
                System.Nullable<int> lesson_id = default(System.Nullable<int> );
                lesson_id = default(System.Nullable<int> );
                if (memberOffset < itemsCount)
                {
                    lesson_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 lesson_id");
                }
                if (lesson_id.HasValue)
                {
                    result.lesson_id = lesson_id.Value;
                }
                memberOffset = (memberOffset + 1);
                System.Nullable<int> program_id = default(System.Nullable<int> );
                program_id = default(System.Nullable<int> );
                if (memberOffset < itemsCount)
                {
                    program_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 program_id");
                }
                if (program_id.HasValue)
                {
                    result.program_id = program_id.Value;
                }
                // At most the first four array elements are read here.
                memberOffset = (memberOffset + 1);
            }
            else
            {
                int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// One pass per map pair. itemsCount comes from the map header.
				for (int i = 0; (i < itemsCount); i = (i + 1))
                {
					string unpackedMemberName = default(string);
					string unpackedMemberName0 = default(string);
                    // The key string is read first; the matching branch below then reads its
                    // value.
                    unpackedMemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "MemberName");
                    if ((unpackedMemberName0 != default(string)))
                    {
                        unpackedMemberName = unpackedMemberName0;
                    }
                    else
                    {
                        // A nil key raises an error rather than being skipped.
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
					// Case-sensitive key checks, from program_id back to lesson_episode_id. A
					// later duplicate key replaces an earlier value unless it is nil.
					if ((unpackedMemberName == "program_id"))
                    {
                        System.Nullable<int> program_id = default(System.Nullable<int> );
                        program_id = default(System.Nullable<int> );
                        program_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 program_id");
                        if (program_id.HasValue)
                        {
                            result.program_id = program_id.Value;
                        }
                    }
                    else
                    {
						if ((unpackedMemberName == "lesson_id"))
                        {
                            System.Nullable<int> lesson_id = default(System.Nullable<int> );
                            lesson_id = default(System.Nullable<int> );
                            lesson_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 lesson_id");
                            if (lesson_id.HasValue)
                            {
                                result.lesson_id = lesson_id.Value;
                            }
                        }
                        else
                        {
							if ((unpackedMemberName == "lesson_episode_name_id"))
                            {
                                System.Nullable<int> lesson_episode_name_id = default(System.Nullable<int> );
                                lesson_episode_name_id = default(System.Nullable<int> );
                                lesson_episode_name_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 lesson_episode_name_id");
                                if (lesson_episode_name_id.HasValue)
                                {
                                    result.lesson_episode_name_id = lesson_episode_name_id.Value;
                                }
                            }
                            else
                            {
								if ((unpackedMemberName == "lesson_episode_id"))
                                {
                                    System.Nullable<int> lesson_episode_id = default(System.Nullable<int> );
                                    lesson_episode_id = default(System.Nullable<int> );
                                    lesson_episode_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject), "Int32 lesson_episode_id");
                                    if (lesson_episode_id.HasValue)
                                    {
                                        result.lesson_episode_id = lesson_episode_id.Value;
                                    }
                                }
                                else
                                {
                                    // An unmatched key has its value skipped, so the loop stays
                                    // aligned on key positions.
                                    unpacker.Skip();
                                }
                            }
                        }
                    }
                }
            }
            // Always returns the instance created on entry, never null.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition holds and whenFalse otherwise; both are evaluated before
        /// the call.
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
