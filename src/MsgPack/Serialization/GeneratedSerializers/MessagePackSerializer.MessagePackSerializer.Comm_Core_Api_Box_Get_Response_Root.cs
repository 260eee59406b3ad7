/*
 * Converts a Box Get Response Root to and from MessagePack. Its body goes to the serializer for
 * the Box Get Response Main type, its five string fields to a shared string serializer, and its
 * two int fields to an int serializer. Packing writes an eight-entry map with keys in alphabetical
 * order. Unpacking takes that map with keys in any order, skipping unknown ones, or a positional
 * array following the same order. Decoded values land on a new Root only when non-null, so absent
 * or nil entries keep constructor defaults.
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
    /// Each instance resolves its three helper serializers once and reuses them for every call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Box_Get_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Box.Get.Response.Root>
    {
        /// <summary>
        /// Shared by all eight keys and the five string values.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        /// <summary>
        /// Delegates the nested body, so its wire format is defined by the body type's serializer.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.Box.Get.Response.Main> _serializer1;
        /// <summary>
        /// Packs exception_line and status_code. When unpacking, ints are read through
        /// UnpackHelpers instead.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        /// <summary>
        /// Fetches the string, body and int serializers from the context with no polymorphism
        /// schema.
        /// </summary>
        public Comm_Core_Api_Box_Get_Response_RootSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Box.Get.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Box.Get.Response.Root objectTree)
        {
            // Eight pairs follow. A reader trusts this count, so it must track the number of
            // key/value pairs written.
            packer.PackMapHeader(8);
            // The order body, dialog_message, error_message, exception_file, exception_line,
            // execute_date, reason_phrase, status_code is also the slot order of the array form.
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        /// Reads a Root from an unpacker that is on the object's header. An array header picks the
        /// positional path, and any other header the keyed path.
        /// </summary>
        protected override Comm.Core.Api.Box.Get.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Box.Get.Response.Root result = default(Comm.Core.Api.Box.Get.Response.Root);
            // A fresh instance supplies the defaults for every field the input does not provide.
            result = new Comm.Core.Api.Box.Get.Response.Root();
            // Positional path: slot k holds the k-th field in alphabetical order, and a short
            // array fills only the leading fields.
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = 0;
                int unpacking = 0;
                // With a five-item array, slots 0 to 4 fill body through exception_line.
                // execute_date, reason_phrase and status_code fail the itemsCount < 5 test and
                // keep their defaults.
                unpacking = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Box.Get.Response.Main nullable0 = default(Comm.Core.Api.Box.Get.Response.Main);
                if ((itemsCount < unpacking))
                {
                    // The body slot needs an explicit Read so the header type can be inspected. A
                    // false result means the stream ended before slot 0.
                    if ((unpacker.Read() == false))
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A nil or other scalar body is handed over directly. A nested array or map is
                    // read through a subtree bounded to that body.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable0 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally
                        {
                            // The subtree reader is disposed in finally even if the body
                            // serializer throws partway through.
                            if ((disposable0 != null))
                            {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                // A null body from the input leaves the constructor's body in place.
                if ((nullable0 != null))
                {
                    result.body = nullable0;
                }
                // itemsCount moves to the next slot regardless of whether this one was present.
                itemsCount = (itemsCount + 1);
                string nullable1 = default(string);
                if ((itemsCount < unpacking))
                {
                    // The string helper consumes the next item on its own, so no Read precedes it.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "System.String dialog_message");
                }
                if ((nullable1 != null))
                {
                    result.dialog_message = nullable1;
                }
                itemsCount = (itemsCount + 1);
                string nullable2 = default(string);
                if ((itemsCount < unpacking))
                {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "System.String error_message");
                }
                if ((nullable2 != null))
                {
                    result.error_message = nullable2;
                }
                itemsCount = (itemsCount + 1);
                string nullable3 = default(string);
                if ((itemsCount < unpacking))
                {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "System.String exception_file");
                }
                if ((nullable3 != null))
                {
                    result.exception_file = nullable3;
                }
                itemsCount = (itemsCount + 1);
                // int? separates a nil exception_line from a real 0; only a present value is
                // assigned.
                int? nullable4 = default(int?);
                nullable4 = default(int?);
                if ((itemsCount < unpacking))
                {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "Int32 exception_line");
                }
                if (nullable4.HasValue)
                {
                    result.exception_line = nullable4.Value;
                }
                itemsCount = (itemsCount + 1);
                string nullable5 = default(string);
                if ((itemsCount < unpacking))
                {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "System.String execute_date");
                }
                if ((nullable5 != null))
                {
                    result.execute_date = nullable5;
                }
                itemsCount = (itemsCount + 1);
                string nullable6 = default(string);
                if ((itemsCount < unpacking))
                {
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "System.String reason_phrase");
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
                    // status_code is read only when the array declares all eight slots.
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "Int32 status_code");
                }
                if (nullable7.HasValue)
                {
                    result.status_code = nullable7.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else
            {
                // Keyed path: each iteration reads one key, then dispatches its value to the
                // matching field.
                int unpacking = 0;
                unpacking = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpacking); i = (i + 1))
                {
                    string memberName = default(string);
                    string nullable8 = default(string);
                    // A key that decodes as nil throws, as there is no field to put its value in.
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "MemberName");
                    if ((nullable8 != null))
                    {
                        memberName = nullable8;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // At most one branch can match a key, so the order of these tests does not
                    // change the result; only exact, case-sensitive names match.
                    if ((memberName == "status_code"))
                    {
                        int? nullable9 = default(int?);
                        nullable9 = default(int?);
                        // A nil value leaves status_code unchanged rather than setting it to 0.
                        nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "Int32 status_code");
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
                            nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "System.String reason_phrase");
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
                                nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "System.String execute_date");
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
                                    nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "Int32 exception_line");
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
                                        nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "System.String exception_file");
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
                                            nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "System.String error_message");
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
                                                nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Root), "System.String dialog_message");
                                                if ((nullable15 != null))
                                                {
                                                    result.dialog_message = nullable15;
                                                }
                                            }
                                            else
                                            {
                                                if ((memberName == "body"))
                                                {
                                                    Comm.Core.Api.Box.Get.Response.Main nullable16 = default(Comm.Core.Api.Box.Get.Response.Main);
                                                    // Read moves from the key onto the body value.
                                                    // Hitting the end of input reports the current entry
                                                    // index i.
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
                                                    // A repeated body key overwrites an earlier one only
                                                    // with a non-null result.
                                                    if ((nullable16 != null))
                                                    {
                                                        result.body = nullable16;
                                                    }
                                                }
                                                else
                                                {
                                                    // An unrecognised key's value is skipped whole,
                                                    // keeping the next iteration positioned on a key.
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
            // With no recognised keys, the returned Root carries only constructor defaults.
            return result;
        }
        
        /// <summary>
        /// Chooses whenTrue or whenFalse by condition; both are evaluated before the call.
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
