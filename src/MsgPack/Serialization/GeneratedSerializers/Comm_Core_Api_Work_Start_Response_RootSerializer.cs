/*
 * Converts Comm.Core.Api.Work.Start.Response.Root to and from MessagePack. Packing always writes a
 * map of eight string keys, each followed by its value, in alphabetical key order. Unpacking
 * accepts that map form, matching keys in any order and skipping unknown ones. It also accepts an
 * array form, whose items are read by position in the same alphabetical order. Both directions use
 * the three member serializers fetched from the context once, in the constructor: one for strings
 * (keys and string values), one for the nested Main and one for int.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    
    
    /// <summary>
    ///     MessagePack serializer implementation for <see cref="Comm.Core.Api.Work.Start.Response.Root" />.
    /// </summary>
    /// <remarks>
    ///     You should not use this class directly.
    ///     You should not make a reference to the type of this instance to avoid strong dependencies to serializers.
    ///     To serialize/deserialize, use <see cref="M:MsgPack.Serialization.MessagePackSerializer`1{Comm.Core.Api.Work.Start.Response.Root}.PackSingleObject" />/<see cref="M:MsgPack.Serialization.MessagePackSerializer`1{Comm.Core.Api.Work.Start.Response.Root}.UnpackSingleObject" />).
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Work_Start_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Work.Start.Response.Root>
    {
        /// <summary>
        /// Serializer for strings. It writes every map key in PackToCore and also the five string
        /// members.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the nested Main body. It is the only member serializer that
        /// UnpackFromCore calls directly; strings and ints are read back through UnpackHelpers
        /// instead.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.Work.Start.Response.Main> _serializer1;
        
        /// <summary>
        /// Serializer for the two int members, exception_line and status_code. It is used only when
        /// packing; unpacking reads these members through nullable helpers.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        ///     Initializes a new instance of the <see cref="Comm_Core_Api_Work_Start_Response_RootSerializer" /> class.
        /// </summary>
        /// <param name="context">The context for <see cref="MessagePackSerializer" />.</param>
        public Comm_Core_Api_Work_Start_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            // A null schema asks the context for each serializer with no polymorphism settings.
            // The lookups happen only here. Whatever serializer the context holds for each type at
            // construction time is used for the life of this instance, including any override
            // registered earlier on the same context.
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Work.Start.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        /// <summary>
        ///     Packs values of <see cref="Comm.Core.Api.Work.Start.Response.Root" /> with specified <see cref="MsgPack.Packer" />.
        /// </summary>
        /// <param name="packer">A <see cref="MsgPack.Packer"/> to pack values.</param>
        /// <param name="objectTree">
        ///     A <see cref="Comm.Core.Api.Work.Start.Response.Root"/> that is a serialization target.
        /// </param>
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Work.Start.Response.Root objectTree)
        {
            // The header declares eight key/value pairs, and exactly eight pairs are written
            // below. A reader takes the declared count as given, so adding or removing a member
            // without changing this number would misalign the stream. The keys are in alphabetical
            // order, which is also the positional order the array branch of UnpackFromCore
            // expects.
            packer.PackMapHeader(8);
            // Each member is written as its key through the string serializer, followed by its
            // value through the serializer for the member's type.
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // exception_line and status_code are plain ints, so they are always written as
            // numbers. Unpacking reads them as nullable so that a nil coming back in can be
            // ignored.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        ///     Unpacks values to <see cref="Comm.Core.Api.Work.Start.Response.Root" /> with specified <see cref="MsgPack.Unpacker" />.
        /// </summary>
        /// <param name="unpacker">An <see cref="MsgPack.Unpacker"/> which unpacks values of items and/or elements.</param>
        /// <returns>
        ///     A <see cref="Comm.Core.Api.Work.Start.Response.Root"/> that deserialized value.
        /// </returns>
        protected override Comm.Core.Api.Work.Start.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Work.Start.Response.Root result = default(Comm.Core.Api.Work.Start.Response.Root);
            // A new Root is created before any reading. Any member that the stream leaves out or
            // sends as nil keeps the value that Root's constructor gives it.
            result = new Comm.Core.Api.Work.Start.Response.Root();
            // The object may arrive as an array of values by position or as a map keyed by member
            // name. Anything that is not an array header is treated as a map.
            if (unpacker.IsArrayHeader)
            {
                int unpackingContext = default(int);
                // unpackingContext is the index of the next positional slot. It advances after
                // every slot, whether or not that slot was read, so each slot stays matched to its
                // member.
                unpackingContext = 0;
                int itemsCount = default(int);
                // itemsCount limits how many slots are read. For example, with an array of three
                // items only body (slot 0), dialog_message (1) and error_message (2) are read. At
                // slot 3 the test 3 < 3 fails, so the remaining five members keep their defaults.
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Work.Start.Response.Main unpackedResult_1 = default(Comm.Core.Api.Work.Start.Response.Main);
                if ((unpackingContext < itemsCount))
                {
                    // The string and int helpers advance the reader themselves, but body needs an
                    // explicit Read to move onto its value. Reaching the end of the data here
                    // throws a missing-item error for item 0.
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar value such as nil goes straight to the Main serializer. An array or
                    // map is read through a sub-reader limited to that one value.
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        unpackedResult_1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker_1 = default(MsgPack.Unpacker);
                        // The sub-reader limits the Main serializer to the body's own contents, so
                        // it cannot read into the members that follow.
                        subtreeUnpacker_1 = unpacker.ReadSubtree();
                        try
                        {
                            unpackedResult_1 = this._serializer1.UnpackFrom(subtreeUnpacker_1);
                        }
                        finally
                        {
                            // Disposing in the finally block closes the sub-reader even when the
                            // Main serializer throws.
                            if ((subtreeUnpacker_1 != null))
                            {
                                subtreeUnpacker_1.Dispose();
                            }
                        }
                    }
                }
                // A null body does not overwrite result.body, which keeps whatever Root's
                // constructor set.
                if ((unpackedResult_1 != null))
                {
                    result.body = unpackedResult_1;
                }
                unpackingContext = (unpackingContext + 1);
                string unpackedResult_2 = default(string);
                if ((unpackingContext < itemsCount))
                {
                    // The helper reads the next value as a string. A null result, as from nil, is
                    // ignored by the check that follows.
                    unpackedResult_2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "System.String dialog_message");
                }
                if ((unpackedResult_2 != null))
                {
                    result.dialog_message = unpackedResult_2;
                }
                unpackingContext = (unpackingContext + 1);
                string unpackedResult_3 = default(string);
                if ((unpackingContext < itemsCount))
                {
                    unpackedResult_3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "System.String error_message");
                }
                if ((unpackedResult_3 != null))
                {
                    result.error_message = unpackedResult_3;
                }
                unpackingContext = (unpackingContext + 1);
                string unpackedResult_4 = default(string);
                if ((unpackingContext < itemsCount))
                {
                    unpackedResult_4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "System.String exception_file");
                }
                if ((unpackedResult_4 != null))
                {
                    result.exception_file = unpackedResult_4;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<int> unpackedResult_5 = default(System.Nullable<int>);
                // The int members go through a nullable so that nil can be told apart from 0. With
                // nil, or with a slot beyond itemsCount, HasValue is false and exception_line
                // keeps its default. An explicit 0 is stored.
                unpackedResult_5 = new System.Nullable<int>();
                if ((unpackingContext < itemsCount))
                {
                    unpackedResult_5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "Int32 exception_line");
                }
                if (unpackedResult_5.HasValue)
                {
                    result.exception_line = unpackedResult_5.Value;
                }
                unpackingContext = (unpackingContext + 1);
                string unpackedResult_6 = default(string);
                if ((unpackingContext < itemsCount))
                {
                    unpackedResult_6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "System.String execute_date");
                }
                if ((unpackedResult_6 != null))
                {
                    result.execute_date = unpackedResult_6;
                }
                unpackingContext = (unpackingContext + 1);
                string unpackedResult_7 = default(string);
                if ((unpackingContext < itemsCount))
                {
                    unpackedResult_7 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "System.String reason_phrase");
                }
                if ((unpackedResult_7 != null))
                {
                    result.reason_phrase = unpackedResult_7;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<int> unpackedResult_8 = default(System.Nullable<int>);
                unpackedResult_8 = new System.Nullable<int>();
                if ((unpackingContext < itemsCount))
                {
                    unpackedResult_8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "Int32 status_code");
                }
                if (unpackedResult_8.HasValue)
                {
                    result.status_code = unpackedResult_8.Value;
                }
                unpackingContext = (unpackingContext + 1);
            }
            else
            {
                int mapItemsCount = default(int);
                // In map form the count is the number of key/value pairs, and the loop reads
                // exactly that many pairs.
                mapItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int itemIndex = 0
                ; (itemIndex < mapItemsCount); 
                itemIndex = (itemIndex + 1))
                {
                    string memberName = default(string);
                    string unpackedMemberName = default(string);
                    // Each key is read as a string. A nil key makes the whole unpack fail with a
                    // null-prohibited error instead of being skipped.
                    unpackedMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "MemberName");
                    if ((unpackedMemberName != null))
                    {
                        memberName = unpackedMemberName;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are matched by exact, case-sensitive comparison. The order of the tests
                    // does not affect the result, and pairs may arrive in any order. A key that
                    // appears twice is applied twice, so the later non-null value wins.
                    if ((memberName == "status_code"))
                    {
                        System.Nullable<int> unpackedResult_11 = default(System.Nullable<int>);
                        unpackedResult_11 = new System.Nullable<int>();
                        unpackedResult_11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "Int32 status_code");
                        // As in the array branch, nil leaves status_code unchanged, while any
                        // number, 0 included, is stored.
                        if (unpackedResult_11.HasValue)
                        {
                            result.status_code = unpackedResult_11.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "reason_phrase"))
                        {
                            string unpackedResult_10 = default(string);
                            unpackedResult_10 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "System.String reason_phrase");
                            if ((unpackedResult_10 != null))
                            {
                                result.reason_phrase = unpackedResult_10;
                            }
                        }
                        else
                        {
                            if ((memberName == "execute_date"))
                            {
                                string unpackedResult_9 = default(string);
                                unpackedResult_9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "System.String execute_date");
                                if ((unpackedResult_9 != null))
                                {
                                    result.execute_date = unpackedResult_9;
                                }
                            }
                            else
                            {
                                if ((memberName == "exception_line"))
                                {
                                    System.Nullable<int> unpackedResult_12 = default(System.Nullable<int>);
                                    unpackedResult_12 = new System.Nullable<int>();
                                    unpackedResult_12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "Int32 exception_line");
                                    if (unpackedResult_12.HasValue)
                                    {
                                        result.exception_line = unpackedResult_12.Value;
                                    }
                                }
                                else
                                {
                                    if ((memberName == "exception_file"))
                                    {
                                        string unpackedResult_13 = default(string);
                                        unpackedResult_13 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "System.String exception_file");
                                        if ((unpackedResult_13 != null))
                                        {
                                            result.exception_file = unpackedResult_13;
                                        }
                                    }
                                    else
                                    {
                                        if ((memberName == "error_message"))
                                        {
                                            string unpackedResult_15 = default(string);
                                            unpackedResult_15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "System.String error_message");
                                            if ((unpackedResult_15 != null))
                                            {
                                                result.error_message = unpackedResult_15;
                                            }
                                        }
                                        else
                                        {
                                            if ((memberName == "dialog_message"))
                                            {
                                                string unpackedResult_14 = default(string);
                                                unpackedResult_14 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Work.Start.Response.Root), "System.String dialog_message");
                                                if ((unpackedResult_14 != null))
                                                {
                                                    result.dialog_message = unpackedResult_14;
                                                }
                                            }
                                            else
                                            {
                                                if ((memberName == "body"))
                                                {
                                                    Comm.Core.Api.Work.Start.Response.Main unpackedResult_16 = default(Comm.Core.Api.Work.Start.Response.Main);
                                                    // A truncated stream at this point throws a
                                                    // missing-item error carrying the index of the pair
                                                    // being read.
                                                    if ((unpacker.Read() == false))
                                                    {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                                    }
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                                == false))
                                                    {
                                                        unpackedResult_16 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else
                                                    {
                                                        MsgPack.Unpacker subtreeUnpacker_17 = default(MsgPack.Unpacker);
                                                        // As in the array branch, a nested body is read
                                                        // through a limited sub-reader that is disposed even
                                                        // if unpacking throws.
                                                        subtreeUnpacker_17 = unpacker.ReadSubtree();
                                                        try
                                                        {
                                                            unpackedResult_16 = this._serializer1.UnpackFrom(subtreeUnpacker_17);
                                                        }
                                                        finally
                                                        {
                                                            if ((subtreeUnpacker_17 != null))
                                                            {
                                                                subtreeUnpacker_17.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((unpackedResult_16 != null))
                                                    {
                                                        result.body = unpackedResult_16;
                                                    }
                                                }
                                                else
                                                {
                                                    // An unrecognised key has its value skipped,
                                                    // including any nested array or map, so the next
                                                    // iteration starts at the following key. For
                                                    // example, {"status_code": 200, "extra": [1, 2]}
                                                    // sets status_code to 200, skips the array and
                                                    // leaves the other seven members at their defaults.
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
            // Both branches return this same Root instance, filled with whichever members the
            // stream supplied.
            return result;
        }
        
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
