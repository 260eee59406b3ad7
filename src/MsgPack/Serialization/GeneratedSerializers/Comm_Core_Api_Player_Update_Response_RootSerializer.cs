/*
 * Converts the Root envelope of the player update response to and from MessagePack. Root holds two
 * int members (status_code and exception_line) and five string members, plus body, a nested Main
 * that is delegated to the Main serializer, which in turn delegates user to the UserObject
 * serializer. Packing writes an eight-entry map with its keys in alphabetical order. Unpacking
 * reads either that map, by key in any order, or an array whose elements follow the same
 * alphabetical order by position. A field whose input is missing or null keeps the value a new
 * Root starts with.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Linq;
    using MsgPack;
    
    
    /// <summary>
    ///    Serializer for "Comm.Core.Api.Player.Update.Response.Root".
    /// </summary>
    /// <remarks>
    ///    The type which is the target of this serializer has following members:
    ///    <list type="bullet">
    ///    <item><description>status_code</description></item>
    ///    <item><description>reason_phrase</description></item>
    ///    <item><description>execute_date</description></item>
    ///    <item><description>exception_line</description></item>
    ///    <item><description>exception_file</description></item>
    ///    <item><description>error_message</description></item>
    ///    <item><description>dialog_message</description></item>
    ///    <item><description>body</description></item>
    ///    </list>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Player_Update_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Player.Update.Response.Root>
    {
        
        /// <summary>
        ///    Gets <see cref="MsgPack.Serialization.MessagePackSerializer{String}"/>.
        ///    You should not use this type directly.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        ///    Gets <see cref="MsgPack.Serialization.MessagePackSerializer{Comm.Core.Api.Player.Update.Response.Main}"/>.
        ///    You should not use this type directly.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.Player.Update.Response.Main> _serializer1;
        
        /// <summary>
        ///    Gets <see cref="MsgPack.Serialization.MessagePackSerializer{Int32}"/>.
        ///    You should not use this type directly.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        ///    Initializes a new instance of the <see cref="Comm_Core_Api_Player_Update_Response_RootSerializer"/> class.
        /// </summary>
        /// <param name="context">The current context.</param>
        public Comm_Core_Api_Player_Update_Response_RootSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            // A null schema gives the context's default string serializer; this one instance
            // writes all eight keys and the five string values.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            // The serializer for the nested body comes from the context, so Main's own rules for
            // reading and writing apply inside body.
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Player.Update.Response.Main>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            // One int serializer is shared by exception_line and status_code when packing;
            // unpacking reads those two through UnpackHelpers instead.
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        /// <summary>
        ///    Packs values of "Comm.Core.Api.Player.Update.Response.Root" to specified <see cref="MsgPack.Packer"/>.
        /// </summary>
        /// <param name="packer">The <see cref="MsgPack.Packer"/>.</param>
        /// <param name="objectTree">The <see cref="Comm.Core.Api.Player.Update.Response.Root"/> which is packed values.</param>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Player.Update.Response.Root objectTree)
        {
            // Eight must match the key/value pairs written below; a member added to Root needs a
            // new pair here and a higher count.
            packer.PackMapHeader(8);
            // Keys are written in alphabetical order, from body first to status_code last. The
            // array branch of UnpackFromCore reads positions in this same order, so reordering the
            // pairs here without changing that branch would shift every positional field.
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // exception_line goes through the int serializer, so it is always written as a number,
            // including 0.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            // status_code is the last pair, which matches its position as the eighth array slot
            // when reading.
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        ///    Unpacks values of "Comm.Core.Api.Player.Update.Response.Root" from specified <see cref="MsgPack.Unpacker"/>.
        /// </summary>
        /// <param name="unpacker">The <see cref="MsgPack.Unpacker"/>.</param>
        /// <returns>
        ///    Unpacked <see cref="Comm.Core.Api.Player.Update.Response.Root"/>.
        ///    This value will not be <c>null</c>.
        /// </returns>
        protected override global::Comm.Core.Api.Player.Update.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Comm.Core.Api.Player.Update.Response.Root result = default(global::Comm.Core.Api.Player.Update.Response.Root);
            // A new Root is created first so that any member absent from the input keeps its
            // constructed value.
            result = new global::Comm.Core.Api.Player.Update.Response.Root();
            // In array form the slots are body, dialog_message, error_message, exception_file,
            // exception_line, execute_date, reason_phrase and status_code, matching the key order
            // used by packing.
            if (unpacker.IsArrayHeader)
            {
                int itemIndex = 0;
                int unpackerItemsCount = 0;
                // Shorter arrays are accepted. With a count of 3, only body, dialog_message and
                // error_message are read and the other five fields stay as constructed. Elements
                // after the eighth are not read by this method.
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Player.Update.Response.Main result_body = default(global::Comm.Core.Api.Player.Update.Response.Main);
                if ((itemIndex < unpackerItemsCount))
                {
                    // Read moves onto body's value; if there is no value the stream ended, and
                    // this is reported as missing item 0 because body is always the first slot.
                    if (!unpacker.Read())
                    {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    // A value that is not an array or map, such as nil, goes to the Main
                    // serializer on the outer reader; an array or map is read through a subtree
                    // reader bounded to that collection.
                    if (((unpacker.IsArrayHeader 
                                || unpacker.IsMapHeader) 
                                == false))
                    {
                        result_body = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker = default(global::MsgPack.Unpacker);
                        // The subtree reader limits the Main serializer to body's own collection;
                        // the finally block disposes it whether or not the nested read throws.
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            result_body = this._serializer1.UnpackFrom(subTreeUnpacker);
                        }
                        finally
                        {
                            if ((subTreeUnpacker != null))
                            {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                // A null body is not assigned, so the constructed value stays in place.
                if ((result_body != null))
                {
                    result.body = result_body;
                }
                // itemIndex advances by one for every slot whether or not that slot was read, so
                // each later comparison with the count checks the correct position.
                itemIndex = (itemIndex + 1);
                string result_dialog_message = default(string);
                if ((itemIndex < unpackerItemsCount))
                {
                    // UnpackStringValue reads the next element itself, so string slots need no
                    // separate Read the way body does.
                    result_dialog_message = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "System.String dialog_message");
                }
                // A null string leaves the field as constructed rather than clearing it.
                if ((result_dialog_message != null))
                {
                    result.dialog_message = result_dialog_message;
                }
                itemIndex = (itemIndex + 1);
                string result_error_message = default(string);
                if ((itemIndex < unpackerItemsCount))
                {
                    result_error_message = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "System.String error_message");
                }
                if ((result_error_message != null))
                {
                    result.error_message = result_error_message;
                }
                itemIndex = (itemIndex + 1);
                string result_exception_file = default(string);
                if ((itemIndex < unpackerItemsCount))
                {
                    result_exception_file = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "System.String exception_file");
                }
                if ((result_exception_file != null))
                {
                    result.exception_file = result_exception_file;
                }
                itemIndex = (itemIndex + 1);
                int? result_exception_line = default(int?);
                if ((itemIndex < unpackerItemsCount))
                {
                    // Reading into int? lets the code tell a missing value apart from 0: only a
                    // result that has a value is assigned, so 0 is stored but a result with no
                    // value is not.
                    result_exception_line = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "Int32 exception_line");
                }
                if (result_exception_line.HasValue)
                {
                    result.exception_line = result_exception_line.Value;
                }
                itemIndex = (itemIndex + 1);
                string result_execute_date = default(string);
                if ((itemIndex < unpackerItemsCount))
                {
                    result_execute_date = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "System.String execute_date");
                }
                if ((result_execute_date != null))
                {
                    result.execute_date = result_execute_date;
                }
                itemIndex = (itemIndex + 1);
                string result_reason_phrase = default(string);
                if ((itemIndex < unpackerItemsCount))
                {
                    result_reason_phrase = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "System.String reason_phrase");
                }
                if ((result_reason_phrase != null))
                {
                    result.reason_phrase = result_reason_phrase;
                }
                itemIndex = (itemIndex + 1);
                // status_code is the eighth and last slot, so it is read only when the array has
                // all eight elements.
                int? result_status_code = default(int?);
                if ((itemIndex < unpackerItemsCount))
                {
                    result_status_code = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "Int32 status_code");
                }
                if (result_status_code.HasValue)
                {
                    result.status_code = result_status_code.Value;
                }
                itemIndex = (itemIndex + 1);
            }
            else
            {
                int unpackerItemsCount = 0;
                // For a map, the count is the number of key/value pairs, and each iteration
                // consumes one key and its value.
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackerItemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    string unpacked_memberName = default(string);
                    // Each pair starts with a key that must decode to a non-null string; a null
                    // key throws, because members are matched by name.
                    unpacked_memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "MemberName");
                    if ((unpacked_memberName != null))
                    {
                        memberName = unpacked_memberName;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are tested from status_code down to body, the reverse of the pack
                    // order. Because each key matches at most one name, the order of the tests
                    // does not change the result. The comparison is exact and case-sensitive, so
                    // "Status_Code" would fall through to Skip.
                    if ((memberName == "status_code"))
                    {
                        int? result_status_code = default(int?);
                        // The int value follows its key directly, so the nullable helper reads it
                        // without a separate Read; a result with no value leaves status_code
                        // unchanged.
                        result_status_code = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "Int32 status_code");
                        if (result_status_code.HasValue)
                        {
                            result.status_code = result_status_code.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "reason_phrase"))
                        {
                            string result_reason_phrase = default(string);
                            // When a key appears twice, the later value overwrites the earlier one
                            // only if it is non-null, so the last non-null value wins.
                            result_reason_phrase = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "System.String reason_phrase");
                            if ((result_reason_phrase != null))
                            {
                                result.reason_phrase = result_reason_phrase;
                            }
                        }
                        else
                        {
                            if ((memberName == "execute_date"))
                            {
                                string result_execute_date = default(string);
                                result_execute_date = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "System.String execute_date");
                                if ((result_execute_date != null))
                                {
                                    result.execute_date = result_execute_date;
                                }
                            }
                            else
                            {
                                if ((memberName == "exception_line"))
                                {
                                    int? result_exception_line = default(int?);
                                    // exception_line takes the same nullable path as status_code:
                                    // a 0 is stored, while a result with no value is ignored.
                                    result_exception_line = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "Int32 exception_line");
                                    if (result_exception_line.HasValue)
                                    {
                                        result.exception_line = result_exception_line.Value;
                                    }
                                }
                                else
                                {
                                    if ((memberName == "exception_file"))
                                    {
                                        string result_exception_file = default(string);
                                        result_exception_file = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "System.String exception_file");
                                        if ((result_exception_file != null))
                                        {
                                            result.exception_file = result_exception_file;
                                        }
                                    }
                                    else
                                    {
                                        if ((memberName == "error_message"))
                                        {
                                            string result_error_message = default(string);
                                            result_error_message = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "System.String error_message");
                                            if ((result_error_message != null))
                                            {
                                                result.error_message = result_error_message;
                                            }
                                        }
                                        else
                                        {
                                            if ((memberName == "dialog_message"))
                                            {
                                                string result_dialog_message = default(string);
                                                result_dialog_message = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Root), "System.String dialog_message");
                                                if ((result_dialog_message != null))
                                                {
                                                    result.dialog_message = result_dialog_message;
                                                }
                                            }
                                            else
                                            {
                                                // body is the only key whose value needs an explicit
                                                // Read, because its value is passed to another
                                                // serializer instead of a helper that reads the
                                                // element itself.
                                                if ((memberName == "body"))
                                                {
                                                    global::Comm.Core.Api.Player.Update.Response.Main result_body = default(global::Comm.Core.Api.Player.Update.Response.Main);
                                                    if (!unpacker.Read())
                                                    {
                                                        // The error carries the pair index i, because body
                                                        // may sit at any position in the map.
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader 
                                                                || unpacker.IsMapHeader) 
                                                                == false))
                                                    {
                                                        result_body = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else
                                                    {
                                                        global::MsgPack.Unpacker subTreeUnpacker = default(global::MsgPack.Unpacker);
                                                        // This is the same bounded subtree reader used in
                                                        // the array branch, and it is disposed in finally
                                                        // for the same reason.
                                                        subTreeUnpacker = unpacker.ReadSubtree();
                                                        try
                                                        {
                                                            result_body = this._serializer1.UnpackFrom(subTreeUnpacker);
                                                        }
                                                        finally
                                                        {
                                                            if ((subTreeUnpacker != null))
                                                            {
                                                                subTreeUnpacker.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((result_body != null))
                                                    {
                                                        result.body = result_body;
                                                    }
                                                }
                                                else
                                                {
                                                    // Skip consumes the whole value of an unrecognized
                                                    // key, nested collections included, so the loop
                                                    // stays aligned on the next key.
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
            // The method always returns the instance created at the start, filled with whatever
            // the input supplied.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition is true and whenFalse otherwise; both arguments are
        /// evaluated by the caller before the choice is made.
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
