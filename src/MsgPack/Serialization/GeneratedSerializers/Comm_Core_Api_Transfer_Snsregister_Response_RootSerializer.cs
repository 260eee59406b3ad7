/*
 * Converts a response Root to and from MessagePack. Root holds a nested Main body, five strings
 * and two ints. The constructor resolves three serializers from the SerializationContext: string,
 * Main and int. The string serializer writes every key as well as each string member. PackToCore
 * always emits an eight-entry map in alphabetical key order. UnpackFromCore accepts either a map,
 * matched by key with unknown keys skipped, or a positional array in that same alphabetical order.
 * Members whose value is nil or absent keep what the freshly constructed Root holds. The nested
 * body is read either in place or through a subtree reader, depending on whether it is a
 * collection.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    
    
    /// <summary>
    ///     <see cref="T:MsgPack.Serialization.MessagePackSerializer`1" /> for <see cref="T:Comm.Core.Api.Transfer.Snsregister.Response.Root" />.
    /// </summary>
    /// <remarks>
    ///     Don't use this type directly; this type is for internal use by generated serializer.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Transfer_Snsregister_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Transfer.Snsregister.Response.Root>
    {
        
        /// <summary>
        /// Shared string serializer: writes all eight keys and the values of dialog_message,
        /// error_message, exception_file, execute_date and reason_phrase.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the nested body object, resolved from the same context as the others.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.Transfer.Snsregister.Response.Main> _serializer1;
        
        /// <summary>
        /// Int serializer shared by exception_line and status_code.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Transfer_Snsregister_Response_RootSerializer(SerializationContext context)  : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            // The Main serializer is whatever the context supplies for that type, so body's wire
            // form depends on the context's registration for Main.
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Transfer.Snsregister.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Snsregister.Response.Root objectTree)
        {
            // Eight pairs follow; the count must match the pairs written. The alphabetical order
            // here is also the positional order the array branch of UnpackFromCore reads.
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "body");
            // body is delegated to the Main serializer, which writes it as a nested value inside
            // this map.
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            // String members reuse the same serializer that writes the keys.
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // exception_line and status_code both go through the int serializer.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        protected override Comm.Core.Api.Transfer.Snsregister.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Transfer.Snsregister.Response.Root result = default(Comm.Core.Api.Transfer.Snsregister.Response.Root);
            result = new Comm.Core.Api.Transfer.Snsregister.Response.Root();
            // Array positions 0 to 7 are body, dialog_message, error_message, exception_file,
            // exception_line, execute_date, reason_phrase and status_code. Each position is read
            // only while i is below itemsCount. For example, a 3-element array fills body,
            // dialog_message and error_message, and leaves the other five as constructed.
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i = default(int);
                i = 0;
                if ((i < itemsCount))
                {
                    Comm.Core.Api.Transfer.Snsregister.Response.Main nullable1 = default(Comm.Core.Api.Transfer.Snsregister.Response.Main);
                    nullable1 = null;
                    if ((i < itemsCount))
                    {
                        // Read advances onto the body element; false means the stream ended first,
                        // and this is reported as missing item 0.
                        if ((unpacker.Read() == false))
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                        }
                        // A scalar such as nil is handed to the Main serializer on the current
                        // reader. An array or map header is read through a subtree reader instead.
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable1 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker o = default(global::MsgPack.Unpacker);
                            o = null;
                            try
                            {
                                // ReadSubtree gives a reader confined to the nested collection.
                                // The finally block disposes it whether or not the nested unpack
                                // throws.
                                o = unpacker.ReadSubtree();
                                nullable1 = this._serializer1.UnpackFrom(o);
                            }
                            finally
                            {
                                if ((o != null))
                                {
                                    o.Dispose();
                                }
                            }
                        }
                    }
                    // A null result, for instance from nil, leaves result.body unchanged.
                    if ((nullable1 != null))
                    {
                        result.body = nullable1;
                    }
                }
                // i advances past each position whether or not it held a value; every later member
                // repeats the same bounds check before reading.
                i = (i + 1);
                string nullable2 = default(string);
                nullable2 = null;
                if ((i < itemsCount))
                {
                    // A nil element gives null here, which the check below turns into keeping the
                    // current dialog_message.
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "System.String dialog_message");
                }
                if ((nullable2 != null))
                {
                    result.dialog_message = nullable2;
                }
                i = (i + 1);
                string nullable3 = default(string);
                nullable3 = null;
                if ((i < itemsCount))
                {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "System.String error_message");
                }
                if ((nullable3 != null))
                {
                    result.error_message = nullable3;
                }
                i = (i + 1);
                string nullable4 = default(string);
                nullable4 = null;
                if ((i < itemsCount))
                {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "System.String exception_file");
                }
                if ((nullable4 != null))
                {
                    result.exception_file = nullable4;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable5 = default(global::System.Nullable<int>);
                nullable5 = new System.Nullable<int>();
                if ((i < itemsCount))
                {
                    // A nil exception_line yields no value, so the int member is not set to 0.
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "Int32 exception_line");
                }
                if (nullable5.HasValue)
                {
                    result.exception_line = nullable5.Value;
                }
                i = (i + 1);
                string nullable6 = default(string);
                nullable6 = null;
                if ((i < itemsCount))
                {
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "System.String execute_date");
                }
                if ((nullable6 != null))
                {
                    result.execute_date = nullable6;
                }
                i = (i + 1);
                string nullable7 = default(string);
                nullable7 = null;
                if ((i < itemsCount))
                {
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "System.String reason_phrase");
                }
                if ((nullable7 != null))
                {
                    result.reason_phrase = nullable7;
                }
                i = (i + 1);
                global::System.Nullable<int> nullable8 = default(global::System.Nullable<int>);
                nullable8 = new System.Nullable<int>();
                if ((i < itemsCount))
                {
                    // Position 7, the last one; arrays longer than 8 elements are not read past
                    // this point.
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "Int32 status_code");
                }
                if (nullable8.HasValue)
                {
                    result.status_code = nullable8.Value;
                }
                i = (i + 1);
            }
            else
            {
                int unpacked = default(int);
                unpacked = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form: the entries may come in any order and may omit members. Each key is
                // compared against the eight names, starting from status_code, and a key that
                // matches none has its value skipped.
                for (int i = 0; (i < unpacked); i = (i + 1))
                {
                    string uk = default(string);
                    string nullable = default(string);
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "MemberName");
                    if ((nullable != null))
                    {
                        uk = nullable;
                    }
                    else
                    {
                        // A nil key cannot be matched to any member, so the unpack fails.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((uk == "status_code"))
                    {
                        global::System.Nullable<int> nullable_0 = default(global::System.Nullable<int>);
                        nullable_0 = new System.Nullable<int>();
                        // Only a non-nil value overwrites status_code; a nil keeps the constructor
                        // value.
                        nullable_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "Int32 status_code");
                        if (nullable_0.HasValue)
                        {
                            result.status_code = nullable_0.Value;
                        }
                    }
                    else
                    {
                        if ((uk == "reason_phrase"))
                        {
                            string nullable_0 = default(string);
                            nullable_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "System.String reason_phrase");
                            if ((nullable_0 != null))
                            {
                                result.reason_phrase = nullable_0;
                            }
                        }
                        else
                        {
                            if ((uk == "execute_date"))
                            {
                                string nullable_0 = default(string);
                                nullable_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "System.String execute_date");
                                if ((nullable_0 != null))
                                {
                                    result.execute_date = nullable_0;
                                }
                            }
                            else
                            {
                                if ((uk == "exception_line"))
                                {
                                    global::System.Nullable<int> nullable_0 = default(global::System.Nullable<int>);
                                    nullable_0 = new System.Nullable<int>();
                                    nullable_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "Int32 exception_line");
                                    if (nullable_0.HasValue)
                                    {
                                        result.exception_line = nullable_0.Value;
                                    }
                                }
                                else
                                {
                                    if ((uk == "exception_file"))
                                    {
                                        string nullable_0 = default(string);
                                        nullable_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "System.String exception_file");
                                        if ((nullable_0 != null))
                                        {
                                            result.exception_file = nullable_0;
                                        }
                                    }
                                    else
                                    {
                                        if ((uk == "error_message"))
                                        {
                                            string nullable_0 = default(string);
                                            nullable_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "System.String error_message");
                                            if ((nullable_0 != null))
                                            {
                                                result.error_message = nullable_0;
                                            }
                                        }
                                        else
                                        {
                                            if ((uk == "dialog_message"))
                                            {
                                                string nullable_0 = default(string);
                                                nullable_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Root), "System.String dialog_message");
                                                if ((nullable_0 != null))
                                                {
                                                    result.dialog_message = nullable_0;
                                                }
                                            }
                                            else
                                            {
                                                if ((uk == "body"))
                                                {
                                                    Comm.Core.Api.Transfer.Snsregister.Response.Main nullable_0 = default(Comm.Core.Api.Transfer.Snsregister.Response.Main);
                                                    nullable_0 = null;
                                                    // Here the reader sits after the key, so Read moves
                                                    // onto the value. False is reported as a missing
                                                    // item at entry index i.
                                                    if ((unpacker.Read() == false))
                                                    {
                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    // The same scalar-versus-collection split as in the
                                                    // array branch: collections are read through a
                                                    // disposed subtree reader.
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false)))
                                                    {
                                                        nullable_0 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else
                                                    {
                                                        global::MsgPack.Unpacker o = default(global::MsgPack.Unpacker);
                                                        o = null;
                                                        try
                                                        {
                                                            o = unpacker.ReadSubtree();
                                                            nullable_0 = this._serializer1.UnpackFrom(o);
                                                        }
                                                        finally
                                                        {
                                                            if ((o != null))
                                                            {
                                                                o.Dispose();
                                                            }
                                                        }
                                                    }
                                                    // A nil body value leaves result.body as it was.
                                                    if ((nullable_0 != null))
                                                    {
                                                        result.body = nullable_0;
                                                    }
                                                }
                                                else
                                                {
                                                    // Consumes the value of any key outside the eight
                                                    // members, keeping the next key aligned.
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
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue if condition is true, otherwise whenFalse.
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
