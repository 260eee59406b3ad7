#pragma warning disable 162, 219, 414
namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    
    /// <summary>
    /// Custom MessagePack serializer implementation for <see cref="Comm.Core.Api.Lesson.Get.Response.Root"/>.
    /// </summary>
    /// <remarks>
    /// This class is intended to be used for AOT code generation.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Get_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Get.Response.Root>
    {
        
        /// <summary>
        /// String serializer with two jobs: in PackToCore it writes every map key, and it also
        /// writes the five string-valued members.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the nested body object, used on both the pack and unpack paths.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.Lesson.Get.Response.Main> _serializer1;
        
        /// <summary>
        /// Int serializer that writes exception_line and status_code; on the unpack side those two
        /// values are read through UnpackHelpers instead.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comm_Core_Api_Lesson_Get_Response_RootSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Comm_Core_Api_Lesson_Get_Response_RootSerializer(SerializationContext context) : 
                base(context)
        {
            // Each lookup passes a null schema, meaning no polymorphism schema is given. The
            // serializers are fetched here once so that PackToCore does not look them up on every
            // call.
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Lesson.Get.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        /// <summary>
        /// Packs values of each members of specified object graph to <see cref="Packer"/>.
        /// </summary>
        /// <param name="objectTree">A serialization target object tree to be packed.</param>
        /// <param name="packer">A <see cref="Packer"/> which writes serialized values to be stored elements of <paramref name="objectTree"/>.</param>
        /// <exception cref="System.Runtime.Serialization.SerializationException">Failed to serialize.</exception>
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Lesson.Get.Response.Root objectTree)
        {
            // The header count must match the key/value pairs written below, which number eight.
            // If you add or remove a member, change this number too, or readers will misparse the
            // rest of the stream.
            packer.PackMapHeader(8);
            // Every member is written as a key string followed by its value, in alphabetical key
            // order. UnpackFromCore's array branch depends on that same order.
            this._serializer0.PackTo(packer, "body");
            // body goes through the Main serializer, so how that object is laid out is decided
            // there, not here.
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // exception_line and status_code are plain ints and are written as integers, not
            // strings.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        /// Creates an instance of the object graph and fills their members by deserializing from <see cref="Unpacker"/> as single MessagePack object graph.
        /// </summary>
        /// <param name="unpacker"><see cref="Unpacker"/> which unpacks serialized values.</param>
        /// <returns>
        /// A today's deserialized object graph. This value will be not <c>null</c>.
        /// </returns>
        /// <exception cref="System.Runtime.Serialization.SerializationException">Failed to deserialize.</exception>
        protected override Comm.Core.Api.Lesson.Get.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Lesson.Get.Response.Root result = default(Comm.Core.Api.Lesson.Get.Response.Root);
            // The instance is created before anything is read. Any member that is missing from the
            // input, or arrives as nil, keeps whatever value the constructor gave it.
            result = new Comm.Core.Api.Lesson.Get.Response.Root();
            // An array header selects the positional layout. Anything else is handled by the map
            // branch below, which reads name/value pairs.
            if (unpacker.IsArrayHeader)
            {
                int memberOffset = 0;
				int itemsCount = 0;
				// itemsCount is the element count from the current array header. It limits how
				// many of the eight positions are actually read.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Comm.Core.Api.Lesson.Get.Response.Main body = default(Comm.Core.Api.Lesson.Get.Response.Main);
                body = default(Comm.Core.Api.Lesson.Get.Response.Main);
                // Each position is read only while memberOffset is below itemsCount. For example,
                // with a 3-element array only body, dialog_message and error_message are read, and
                // the other five members stay at their defaults.
                if (memberOffset < itemsCount)
                {
                    // Read moves the unpacker onto the body element. If the stream ends here, the
                    // error reports missing item 0.
                    if (!unpacker.Read())
                    {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar such as nil is handed straight to the Main serializer. A nested
                    // array or map is read through a subtree reader instead, so the nested
                    // serializer only sees that one object.
                    if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                    {
                        body = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        // The using block disposes the subtree reader as soon as the nested object
                        // has been read.
                        using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                        {
                            body = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                    }
                }
                // A nil body is not assigned, so a body set by the constructor is kept.
                if ((body != default(Comm.Core.Api.Lesson.Get.Response.Main)))
                {
                    result.body = body;
                }
                // memberOffset goes up even when the position was not read, so each later member
                // checks its own fixed index (1 to 7) against itemsCount.
                memberOffset = (memberOffset + 1);
                string dialog_message = default(string);
                dialog_message = default(string);
                if (memberOffset < itemsCount)
                {
                    // The helper reads the next value as a string. It returns null for nil, and
                    // the check below then leaves the field unchanged.
                    dialog_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "System.String dialog_message");
                }
                if ((dialog_message != default(string)))
                {
                    result.dialog_message = dialog_message;
                }
                memberOffset = (memberOffset + 1);
                string error_message = default(string);
                error_message = default(string);
                if (memberOffset < itemsCount)
                {
                    error_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "System.String error_message");
                }
                if ((error_message != default(string)))
                {
                    result.error_message = error_message;
                }
                memberOffset = (memberOffset + 1);
                string exception_file = default(string);
                exception_file = default(string);
                if (memberOffset < itemsCount)
                {
                    exception_file = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "System.String exception_file");
                }
                if ((exception_file != default(string)))
                {
                    result.exception_file = exception_file;
                }
                memberOffset = (memberOffset + 1);
                // Integer members are read as nullable ints, so a nil element can be told apart
                // from a real zero.
                System.Nullable<int> exception_line = default(System.Nullable<int> );
                exception_line = default(System.Nullable<int> );
                if (memberOffset < itemsCount)
                {
                    exception_line = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "Int32 exception_line");
                }
                // Only a non-nil value is stored. A nil exception_line keeps the constructor's
                // value rather than becoming 0.
                if (exception_line.HasValue)
                {
                    result.exception_line = exception_line.Value;
                }
                memberOffset = (memberOffset + 1);
                string execute_date = default(string);
                execute_date = default(string);
                if (memberOffset < itemsCount)
                {
                    execute_date = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "System.String execute_date");
                }
                if ((execute_date != default(string)))
                {
                    result.execute_date = execute_date;
                }
                memberOffset = (memberOffset + 1);
                string reason_phrase = default(string);
                reason_phrase = default(string);
                if (memberOffset < itemsCount)
                {
                    reason_phrase = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "System.String reason_phrase");
                }
                if ((reason_phrase != default(string)))
                {
                    result.reason_phrase = reason_phrase;
                }
                memberOffset = (memberOffset + 1);
                System.Nullable<int> status_code = default(System.Nullable<int> );
                status_code = default(System.Nullable<int> );
                // status_code sits at index 7, the last position, so it is read only when the
                // array has all eight elements.
                if (memberOffset < itemsCount)
                {
                    status_code = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "Int32 status_code");
                }
                if (status_code.HasValue)
                {
                    result.status_code = status_code.Value;
                }
                // Only the first eight array elements are consumed by this branch.
                memberOffset = (memberOffset + 1);
            }
            else
            {
                int itemsCount = 0;
				// In the map layout, itemsCount is the number of key/value pairs. Each loop pass
				// reads one key and then its value.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1))
                {
					string unpackedMemberName = default(string);
					string unpackedMemberName0 = default(string);
                    // Keys must be strings; the helper reads the key before its value is touched.
                    unpackedMemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "MemberName");
                    if ((unpackedMemberName0 != default(string)))
                    {
                        unpackedMemberName = unpackedMemberName0;
                    }
                    else
                    {
                        // A nil key cannot be matched to any member, so it raises an error instead
                        // of being skipped.
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
					// Keys are compared case-sensitively, using ordinal string equality, and
					// checked from status_code back to body. If a key appears twice, the later
					// non-nil value overwrites the earlier one.
					if ((unpackedMemberName == "status_code"))
                    {
                        System.Nullable<int> status_code = default(System.Nullable<int> );
                        status_code = default(System.Nullable<int> );
                        // Map values use the same nullable read as the array branch. A nil value
                        // leaves status_code unchanged.
                        status_code = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "Int32 status_code");
                        if (status_code.HasValue)
                        {
                            result.status_code = status_code.Value;
                        }
                    }
                    else
                    {
						if ((unpackedMemberName == "reason_phrase"))
                        {
                            string reason_phrase = default(string);
                            reason_phrase = default(string);
                            reason_phrase = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "System.String reason_phrase");
                            if ((reason_phrase != default(string)))
                            {
                                result.reason_phrase = reason_phrase;
                            }
                        }
                        else
                        {
							if ((unpackedMemberName == "execute_date"))
                            {
                                string execute_date = default(string);
                                execute_date = default(string);
                                execute_date = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "System.String execute_date");
                                if ((execute_date != default(string)))
                                {
                                    result.execute_date = execute_date;
                                }
                            }
                            else
                            {
								if ((unpackedMemberName == "exception_line"))
                                {
                                    System.Nullable<int> exception_line = default(System.Nullable<int> );
                                    exception_line = default(System.Nullable<int> );
                                    exception_line = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "Int32 exception_line");
                                    if (exception_line.HasValue)
                                    {
                                        result.exception_line = exception_line.Value;
                                    }
                                }
                                else
                                {
									if ((unpackedMemberName == "exception_file"))
                                    {
                                        string exception_file = default(string);
                                        exception_file = default(string);
                                        exception_file = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "System.String exception_file");
                                        if ((exception_file != default(string)))
                                        {
                                            result.exception_file = exception_file;
                                        }
                                    }
                                    else
                                    {
										if ((unpackedMemberName == "error_message"))
                                        {
                                            string error_message = default(string);
                                            error_message = default(string);
                                            error_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "System.String error_message");
                                            if ((error_message != default(string)))
                                            {
                                                result.error_message = error_message;
                                            }
                                        }
                                        else
                                        {
											if ((unpackedMemberName == "dialog_message"))
                                            {
                                                string dialog_message = default(string);
                                                dialog_message = default(string);
                                                dialog_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Get.Response.Root), "System.String dialog_message");
                                                if ((dialog_message != default(string)))
                                                {
                                                    result.dialog_message = dialog_message;
                                                }
                                            }
                                            else
                                            {
												// body needs the same scalar-versus-subtree handling
												// as in the array branch, because it is a nested
												// object.
												if ((unpackedMemberName == "body"))
                                                {
                                                    Comm.Core.Api.Lesson.Get.Response.Main body = default(Comm.Core.Api.Lesson.Get.Response.Main);
                                                    body = default(Comm.Core.Api.Lesson.Get.Response.Main);
                                                    if (!unpacker.Read())
                                                    {
                                                        // Here the missing-item error reports the loop index
                                                        // i, which is the position of the pair in the map,
                                                        // not the member's array position.
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
                                                    {
                                                        body = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else
                                                    {
                                                        using (global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                                                        {
                                                            body = this._serializer1.UnpackFrom(subtreeUnpacker);
                                                        }
                                                    }
                                                    if ((body != default(Comm.Core.Api.Lesson.Get.Response.Main)))
                                                    {
                                                        result.body = body;
                                                    }
                                                }
                                                else
                                                {
                                                    // An unknown key's value is skipped so that the next
                                                    // loop pass starts at the following key. Without
                                                    // this skip, the value would be read as the next
                                                    // key.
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
            }
            // The result is never null. In the worst case it is the freshly constructed instance
            // with no members assigned.
            return result;
        }
        
        /// <summary>
        /// Generic helper that returns whenTrue or whenFalse depending on condition. Both arguments
        /// are evaluated before the call.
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
