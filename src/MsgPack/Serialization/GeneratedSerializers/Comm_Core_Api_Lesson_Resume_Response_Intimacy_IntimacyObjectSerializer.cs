#pragma warning disable 162, 219, 414
namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    
    /// <summary>
    /// Custom MessagePack serializer implementation for <see cref="Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject"/>.
    /// </summary>
    /// <remarks>
    /// This class is intended to be used for AOT code generation.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Resume_Response_Intimacy_IntimacyObjectSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject>
    {
        
        /// <summary>
        /// Used only to write the five key strings, since every member of this type is an int.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Writes each card value during packing. Unpacking reads the ints through UnpackHelpers
        /// instead.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comm_Core_Api_Lesson_Resume_Response_Intimacy_IntimacyObjectSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Comm_Core_Api_Lesson_Resume_Response_Intimacy_IntimacyObjectSerializer(SerializationContext context) : 
                base(context)
        {
            // Each lookup is made with a null schema, meaning no polymorphism schema is given.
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
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject objectTree)
        {
            // Exactly five key/value pairs follow this header. The number must track the member
            // count, or readers will misalign.
            packer.PackMapHeader(5);
            // Keys go out in the order card_no_1 to card_no_5, the same order the array branch
            // expects.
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
        /// Creates an instance of the object graph and fills their members by deserializing from <see cref="Unpacker"/> as single MessagePack object graph.
        /// </summary>
        /// <param name="unpacker"><see cref="Unpacker"/> which unpacks serialized values.</param>
        /// <returns>
        /// A today's deserialized object graph. This value will be not <c>null</c>.
        /// </returns>
        /// <exception cref="System.Runtime.Serialization.SerializationException">Failed to deserialize.</exception>
        protected override Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject result = default(Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject);
            // Created first, so any card that is absent or nil in the input keeps its constructor
            // value.
            result = new Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject();
            // An array header selects positional reading. Anything else falls to the map branch.
            if (unpacker.IsArrayHeader)
            {
                int memberOffset = 0;
				int itemsCount = 0;
				// itemsCount is taken from the array header and caps how many of the five
				// positions are read.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> card_no_1 = default(System.Nullable<int> );
                card_no_1 = default(System.Nullable<int> );
                // Position 0 is read only when the array has at least one element. For example, a
                // 2-element array sets card_no_1 and card_no_2 only.
                if (memberOffset < itemsCount)
                {
                    card_no_1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject), "Int32 card_no_1");
                }
                // A nil element yields a null nullable and is not assigned, so nil is not turned
                // into 0.
                if (card_no_1.HasValue)
                {
                    result.card_no_1 = card_no_1.Value;
                }
                // memberOffset grows by one per member regardless of reads, so card_no_n is always
                // tested at index n minus 1.
                memberOffset = (memberOffset + 1);
                System.Nullable<int> card_no_2 = default(System.Nullable<int> );
                card_no_2 = default(System.Nullable<int> );
                if (memberOffset < itemsCount)
                {
                    card_no_2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject), "Int32 card_no_2");
                }
                if (card_no_2.HasValue)
                {
                    result.card_no_2 = card_no_2.Value;
                }
                memberOffset = (memberOffset + 1);
                System.Nullable<int> card_no_3 = default(System.Nullable<int> );
                card_no_3 = default(System.Nullable<int> );
                if (memberOffset < itemsCount)
                {
                    card_no_3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject), "Int32 card_no_3");
                }
                if (card_no_3.HasValue)
                {
                    result.card_no_3 = card_no_3.Value;
                }
                memberOffset = (memberOffset + 1);
                System.Nullable<int> card_no_4 = default(System.Nullable<int> );
                card_no_4 = default(System.Nullable<int> );
                if (memberOffset < itemsCount)
                {
                    card_no_4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject), "Int32 card_no_4");
                }
                if (card_no_4.HasValue)
                {
                    result.card_no_4 = card_no_4.Value;
                }
                memberOffset = (memberOffset + 1);
                System.Nullable<int> card_no_5 = default(System.Nullable<int> );
                card_no_5 = default(System.Nullable<int> );
                // card_no_5 is at index 4, so it is read only from arrays of five or more
                // elements.
                if (memberOffset < itemsCount)
                {
                    card_no_5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject), "Int32 card_no_5");
                }
                if (card_no_5.HasValue)
                {
                    result.card_no_5 = card_no_5.Value;
                }
                // This branch reads at most five elements from the array.
                memberOffset = (memberOffset + 1);
            }
            else
            {
                int itemsCount = 0;
				// For a map header, itemsCount is the pair count, and each loop pass handles one
				// key and its value.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1))
                {
					string unpackedMemberName = default(string);
					string unpackedMemberName0 = default(string);
                    // The key is read as a string before its value is examined.
                    unpackedMemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject), "MemberName");
                    if ((unpackedMemberName0 != default(string)))
                    {
                        unpackedMemberName = unpackedMemberName0;
                    }
                    else
                    {
                        // A nil key stops deserialization with an error instead of being ignored.
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
					// Matching is case-sensitive and runs from card_no_5 down to card_no_1. A
					// repeated key overwrites the earlier value unless the repeat is nil.
					if ((unpackedMemberName == "card_no_5"))
                    {
                        System.Nullable<int> card_no_5 = default(System.Nullable<int> );
                        card_no_5 = default(System.Nullable<int> );
                        // Reads the value that follows the key. Nil leaves card_no_5 as it was.
                        card_no_5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject), "Int32 card_no_5");
                        if (card_no_5.HasValue)
                        {
                            result.card_no_5 = card_no_5.Value;
                        }
                    }
                    else
                    {
						if ((unpackedMemberName == "card_no_4"))
                        {
                            System.Nullable<int> card_no_4 = default(System.Nullable<int> );
                            card_no_4 = default(System.Nullable<int> );
                            card_no_4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject), "Int32 card_no_4");
                            if (card_no_4.HasValue)
                            {
                                result.card_no_4 = card_no_4.Value;
                            }
                        }
                        else
                        {
							if ((unpackedMemberName == "card_no_3"))
                            {
                                System.Nullable<int> card_no_3 = default(System.Nullable<int> );
                                card_no_3 = default(System.Nullable<int> );
                                card_no_3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject), "Int32 card_no_3");
                                if (card_no_3.HasValue)
                                {
                                    result.card_no_3 = card_no_3.Value;
                                }
                            }
                            else
                            {
								if ((unpackedMemberName == "card_no_2"))
                                {
                                    System.Nullable<int> card_no_2 = default(System.Nullable<int> );
                                    card_no_2 = default(System.Nullable<int> );
                                    card_no_2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject), "Int32 card_no_2");
                                    if (card_no_2.HasValue)
                                    {
                                        result.card_no_2 = card_no_2.Value;
                                    }
                                }
                                else
                                {
									if ((unpackedMemberName == "card_no_1"))
                                    {
                                        System.Nullable<int> card_no_1 = default(System.Nullable<int> );
                                        card_no_1 = default(System.Nullable<int> );
                                        card_no_1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject), "Int32 card_no_1");
                                        if (card_no_1.HasValue)
                                        {
                                            result.card_no_1 = card_no_1.Value;
                                        }
                                    }
                                    else
                                    {
                                        // The value of an unrecognized key is skipped, keeping the
                                        // reader positioned on the next key.
                                        unpacker.Skip();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The returned object is never null, even when the input held no recognized members.
            return result;
        }
        
        /// <summary>
        /// Picks whenTrue or whenFalse by condition. Both arguments are already evaluated when it
        /// is called.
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
