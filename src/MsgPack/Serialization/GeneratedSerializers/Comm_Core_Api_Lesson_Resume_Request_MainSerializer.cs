#pragma warning disable 162, 219, 414
namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    
    /// <summary>
    /// Custom MessagePack serializer implementation for <see cref="Comm.Core.Api.Lesson.Resume.Request.Main"/>.
    /// </summary>
    /// <remarks>
    /// This class is intended to be used for AOT code generation.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Lesson_Resume_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Resume.Request.Main>
    {
        
        /// <summary>
        /// Writes the two map keys; no member of this type is a string.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Writes the lesson_id and program_id values when packing.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comm_Core_Api_Lesson_Resume_Request_MainSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Comm_Core_Api_Lesson_Resume_Request_MainSerializer(SerializationContext context) : 
                base(context)
        {
            // A null schema means no polymorphism schema is given for either lookup.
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
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Lesson.Resume.Request.Main objectTree)
        {
            // The header promises exactly two pairs, and two pairs follow; the count must change
            // if a member is added.
            packer.PackMapHeader(2);
            // lesson_id is written before program_id, and the array branch of UnpackFromCore reads
            // positions in that order.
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
        protected override Comm.Core.Api.Lesson.Resume.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Lesson.Resume.Request.Main result = default(Comm.Core.Api.Lesson.Resume.Request.Main);
            result = new Comm.Core.Api.Lesson.Resume.Request.Main();
            // An array header means the values are positional. Any other header is read as a map
            // of name/value pairs.
            if (unpacker.IsArrayHeader)
            {
                int memberOffset = 0;
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> lesson_id = default(System.Nullable<int> );
                lesson_id = default(System.Nullable<int> );
                // Position 0 is read only if the array has at least one element. An empty array
                // leaves both members at their defaults.
                if (memberOffset < itemsCount)
                {
                    lesson_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Request.Main), "Int32 lesson_id");
                }
                // A nil element gives a null nullable, so the member is not overwritten with 0.
                if (lesson_id.HasValue)
                {
                    result.lesson_id = lesson_id.Value;
                }
                // The offset advances whether or not position 0 was read, so program_id always
                // checks index 1 against itemsCount.
                memberOffset = (memberOffset + 1);
                System.Nullable<int> program_id = default(System.Nullable<int> );
                program_id = default(System.Nullable<int> );
                if (memberOffset < itemsCount)
                {
                    program_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Request.Main), "Int32 program_id");
                }
                if (program_id.HasValue)
                {
                    result.program_id = program_id.Value;
                }
                memberOffset = (memberOffset + 1);
            }
            else
            {
                int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// One pass per map pair: the key is read first, then its value.
				for (int i = 0; (i < itemsCount); i = (i + 1))
                {
					string unpackedMemberName = default(string);
					string unpackedMemberName0 = default(string);
                    unpackedMemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Request.Main), "MemberName");
                    if ((unpackedMemberName0 != default(string)))
                    {
                        unpackedMemberName = unpackedMemberName0;
                    }
                    else
                    {
                        // A nil key is rejected with an error rather than skipped.
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
					// Case-sensitive match on the key. If the same key appears twice, the last
					// non-nil value wins.
					if ((unpackedMemberName == "program_id"))
                    {
                        System.Nullable<int> program_id = default(System.Nullable<int> );
                        program_id = default(System.Nullable<int> );
                        program_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Request.Main), "Int32 program_id");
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
                            lesson_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Request.Main), "Int32 lesson_id");
                            if (lesson_id.HasValue)
                            {
                                result.lesson_id = lesson_id.Value;
                            }
                        }
                        else
                        {
                            // The value of an unrecognized key is skipped so that the stream stays
                            // aligned on the next key.
                            unpacker.Skip();
                        }
                    }
                }
            }
            // Returns the instance created at the start, which is never null.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue if condition is true, otherwise whenFalse. Both values are evaluated by
        /// the caller first.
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
