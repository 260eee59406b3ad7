/*
 * Converts an announce-down response Root object to and from MessagePack. Packing writes all eight
 * fields as a map keyed by field name in alphabetical order. Strings and ints go through shared
 * per-type serializers, and the body is handed to the serializer for its Main type. Unpacking
 * accepts that map with keys in any order, skipping unknown ones, or a positional array whose
 * slots follow the same alphabetical order. A decoded value is copied onto a freshly constructed
 * Root only when it is non-null, so absent or nil entries keep whatever the constructor set.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 618
#pragma warning disable 649
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
    /// <summary>
    /// Serializer for the Root type. Its three serializer fields are filled once in the constructor
    /// and then reused by every pack and unpack call on this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Announce_Down_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Announce.Down.Response.Root>
    {
        /// <summary>
        /// Used both for the map keys and for the string-valued fields, since keys are written as
        /// plain strings.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        /// <summary>
        /// Handles the nested body object, so the body's layout is decided by that type's own
        /// serializer rather than here.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.Announce.Down.Response.Main> _serializer1;
        /// <summary>
        /// Writes the two int fields. On the read side, ints go through UnpackHelpers instead of
        /// this serializer.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        /// <summary>
        /// Each serializer is looked up from the context with no polymorphism schema, so the
        /// context's serializer for the declared type is used.
        /// </summary>
        public Comm_Core_Api_Announce_Down_Response_RootSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Announce.Down.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        /// <summary>
        /// Emits a map of eight key/value pairs. The header count and the number of pairs written
        /// must stay equal, or a reader will misalign on the next entry, so adding or removing a
        /// field means changing both.
        /// </summary>
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Announce.Down.Response.Root objectTree)
        {
            // Declares exactly eight entries; the sixteen PackTo calls below must supply that many
            // keys and values.
            packer.PackMapHeader(8);
            // Keys go out in alphabetical order: body, dialog_message, error_message,
            // exception_file, exception_line, execute_date, reason_phrase, status_code. The array
            // reader below relies on that same order for its slot positions.
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // exception_line and status_code are ints, so their values use the int serializer
            // while their keys still go through the string one.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        /// Builds a Root from the unpacker, which must already sit on the object's header. The
        /// header type picks positional array decoding or keyed map decoding.
        /// </summary>
        protected override Comm.Core.Api.Announce.Down.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Announce.Down.Response.Root result = default(Comm.Core.Api.Announce.Down.Response.Root);
            // Starting from a new instance means any field the input omits, or sends as nil, keeps
            // the constructor's value instead of being cleared.
            result = new Comm.Core.Api.Announce.Down.Response.Root();
            // Array form: values are read by position in the same alphabetical order the packer
            // uses for keys. The array may hold fewer than eight items.
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = 0;
                int unpacking = 0;
                // unpacking holds the item count from the header, and itemsCount is the index of
                // the slot being read. For a three-item array, only body, dialog_message and
                // error_message are read; the five later guards see 3 < 3 fail and leave those
                // fields untouched.
                unpacking = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Announce.Down.Response.Main nullable0 = default(Comm.Core.Api.Announce.Down.Response.Main);
                if ((itemsCount < unpacking))
                {
                    // Read moves onto the body value. A false result means the stream ran out even
                    // though the header promised this item, which is reported as missing item 0.
                    if ((unpacker.Read() == false))
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar here, nil included, is passed on directly. An array or map header
                    // means a nested object, which is handled through a subtree.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
                        // ReadSubtree gives a reader bounded to this nested collection, so the
                        // body serializer cannot consume entries that belong to Root.
                        disposable0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable0 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally
                        {
                            // Disposal sits in finally, so the subtree reader is released whether
                            // or not the nested unpack throws.
                            if ((disposable0 != null))
                            {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                // Only a non-null result replaces the body set by the constructor.
                if ((nullable0 != null))
                {
                    result.body = nullable0;
                }
                // The index advances even when the slot was absent, so every later guard compares
                // against the right position.
                itemsCount = (itemsCount + 1);
                string nullable1 = default(string);
                if ((itemsCount < unpacking))
                {
                    // UnpackStringValue reads the next item itself, which is why no separate Read
                    // precedes it as it does for body.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "System.String dialog_message");
                }
                if ((nullable1 != null))
                {
                    result.dialog_message = nullable1;
                }
                itemsCount = (itemsCount + 1);
                string nullable2 = default(string);
                if ((itemsCount < unpacking))
                {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "System.String error_message");
                }
                if ((nullable2 != null))
                {
                    result.error_message = nullable2;
                }
                itemsCount = (itemsCount + 1);
                string nullable3 = default(string);
                if ((itemsCount < unpacking))
                {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "System.String exception_file");
                }
                if ((nullable3 != null))
                {
                    result.exception_file = nullable3;
                }
                itemsCount = (itemsCount + 1);
                // A nullable int lets a nil in the input be told apart from a real 0. Only a value
                // that is present overwrites exception_line.
                int? nullable4 = default(int?);
                nullable4 = default(int?);
                if ((itemsCount < unpacking))
                {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "Int32 exception_line");
                }
                if (nullable4.HasValue)
                {
                    result.exception_line = nullable4.Value;
                }
                itemsCount = (itemsCount + 1);
                string nullable5 = default(string);
                if ((itemsCount < unpacking))
                {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "System.String execute_date");
                }
                if ((nullable5 != null))
                {
                    result.execute_date = nullable5;
                }
                itemsCount = (itemsCount + 1);
                string nullable6 = default(string);
                if ((itemsCount < unpacking))
                {
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "System.String reason_phrase");
                }
                if ((nullable6 != null))
                {
                    result.reason_phrase = nullable6;
                }
                itemsCount = (itemsCount + 1);
                int? nullable7 = default(int?);
                nullable7 = default(int?);
                if ((itemsCount < unpacking))
                {
                    // status_code is the eighth slot, read only when the array declares all eight
                    // items.
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "Int32 status_code");
                }
                if (nullable7.HasValue)
                {
                    result.status_code = nullable7.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else
            {
                // Map form: each entry is a key string followed by its value, and entries may
                // arrive in any order.
                int unpacking = 0;
                unpacking = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Runs one iteration per key/value pair; for a map header of 8, the loop runs i =
                // 0 to 7. The current i is the index reported if a value is missing.
                for (int i = 0; (i < unpacking); i = (i + 1))
                {
                    string memberName = default(string);
                    string nullable8 = default(string);
                    // The key must decode to a non-null string. A nil key throws, because its
                    // value could not be matched to any field.
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "MemberName");
                    if ((nullable8 != null))
                    {
                        memberName = nullable8;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are compared by exact, case-sensitive string equality. Each branch
                    // consumes exactly one value, so the unpacker ends up on the next key.
                    if ((memberName == "status_code"))
                    {
                        int? nullable9 = default(int?);
                        nullable9 = default(int?);
                        // As in the array form, a nil status_code leaves the constructor's value
                        // in place.
                        nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "Int32 status_code");
                        if (nullable9.HasValue)
                        {
                            result.status_code = nullable9.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "reason_phrase"))
                        {
                            string nullable10 = default(string);
                            nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "System.String reason_phrase");
                            if ((nullable10 != null))
                            {
                                result.reason_phrase = nullable10;
                            }
                        }
                        else
                        {
                            if ((memberName == "execute_date"))
                            {
                                string nullable11 = default(string);
                                nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "System.String execute_date");
                                if ((nullable11 != null))
                                {
                                    result.execute_date = nullable11;
                                }
                            }
                            else
                            {
                                if ((memberName == "exception_line"))
                                {
                                    int? nullable12 = default(int?);
                                    nullable12 = default(int?);
                                    nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "Int32 exception_line");
                                    if (nullable12.HasValue)
                                    {
                                        result.exception_line = nullable12.Value;
                                    }
                                }
                                else
                                {
                                    if ((memberName == "exception_file"))
                                    {
                                        string nullable13 = default(string);
                                        nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "System.String exception_file");
                                        if ((nullable13 != null))
                                        {
                                            result.exception_file = nullable13;
                                        }
                                    }
                                    else
                                    {
                                        if ((memberName == "error_message"))
                                        {
                                            string nullable14 = default(string);
                                            nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "System.String error_message");
                                            if ((nullable14 != null))
                                            {
                                                result.error_message = nullable14;
                                            }
                                        }
                                        else
                                        {
                                            if ((memberName == "dialog_message"))
                                            {
                                                string nullable15 = default(string);
                                                nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Root), "System.String dialog_message");
                                                if ((nullable15 != null))
                                                {
                                                    result.dialog_message = nullable15;
                                                }
                                            }
                                            else
                                            {
                                                if ((memberName == "body"))
                                                {
                                                    Comm.Core.Api.Announce.Down.Response.Main nullable16 = default(Comm.Core.Api.Announce.Down.Response.Main);
                                                    // Unlike the string and int fields, the body branch
                                                    // must Read onto the value first so it can inspect
                                                    // whether a nested collection follows. Running out
                                                    // of input here is reported with the loop index i.
                                                    if ((unpacker.Read() == false))
                                                    {
                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false)))
                                                    {
                                                        nullable16 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else
                                                    {
                                                        global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
                                                        // The bounded reader keeps the body serializer
                                                        // inside this one value, the same as in the array
                                                        // form.
                                                        disposable1 = unpacker.ReadSubtree();
                                                        try
                                                        {
                                                            nullable16 = this._serializer1.UnpackFrom(disposable1);
                                                        }
                                                        finally
                                                        {
                                                            if ((disposable1 != null))
                                                            {
                                                                disposable1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    // If body appears twice in the map, the later
                                                    // non-null value wins, because each match simply
                                                    // assigns the field.
                                                    if ((nullable16 != null))
                                                    {
                                                        result.body = nullable16;
                                                    }
                                                }
                                                else
                                                {
                                                    // A key this type does not know has its value
                                                    // skipped, so the input stays aligned on the next
                                                    // key and extra fields from a peer are ignored.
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
            // The result is returned even when the input supplied no recognised fields; in that
            // case it holds only constructor defaults.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue or whenFalse by condition. Unlike the ?: operator, both arguments are
        /// evaluated before the call is made.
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
