/*
 * Converts the card intimacy and card lock API messages to and from MessagePack. Each of the five
 * serializer classes handles one message type: it packs that type as a map with string keys, and
 * it unpacks it from either such a map or a positional array. Each constructor fetches the element
 * serializers it needs from the shared SerializationContext once and keeps them in fields, so
 * every later pack or unpack call reuses them. The two Root response serializers hand their body
 * member to the context's serializer for the matching Main type, and the two response Main
 * serializers hand item_save_info to the context's ItemSaveInfoObject serializer, so a full
 * response is read top-down through nested calls. Unpacking starts from a newly constructed object
 * and assigns a member only when a non-null value is read, so absent, nil or unknown entries leave
 * the constructor's values in place.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using Comm.Core;
    using Comm.Core.Api;
    using Comm.Core.Api.Card;
    using Comm.Core.Api.Card.Intimacy;
    using Comm.Core.Api.Card.Intimacy.Response;
    using Comm.Core.Api.Card.Lock;
    using Comm.Core.Api.Card.Lock.Request;
    using Comm.Core.Api.Card.Lock.Response;
    using Comm.Core.Api.GenericObjects;
    using Comm.Core.Api.GenericObjects.Others;
    using Comm.Core.Api.GenericObjects.Others.ItemSaveInfo;
    using System;
    using MsgPack;
    using MsgPack.Serialization;

    /// <summary>
    /// Serializes the intimacy response body, whose only member is item_save_info. Serializing the
    /// nested object itself is left to the serializer the context supplies for ItemSaveInfoObject.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Card_Intimacy_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Card.Intimacy.Response.Main> {
        
        /// <summary>
        /// Used only in PackToCore, to write the key string. On the read side, keys are read
        /// through UnpackHelpers instead.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Handles the nested item_save_info object for packing and for both unpack branches.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;

        public Comm_Core_Api_Card_Intimacy_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            // No polymorphism schema is passed, so the context is asked for its default serializer
            // for string.
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            // Fetching the nested serializer here, once per instance, means each pack and unpack
            // call reuses the same serializer object.
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        protected override void PackToCore(Packer packer, global::Comm.Core.Api.Card.Intimacy.Response.Main objectTree) {
            // The header announces one key/value pair. This count must equal the number of pairs
            // written after it, so adding a member means raising the 1 as well as writing the new
            // key and value.
            packer.PackMapHeader(1);
            // The key goes first and the value second. A reader in map mode depends on this
            // alternation to pair names with values.
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        /// <summary>
        /// Rebuilds a Main from the collection the unpacker is currently positioned on. If that
        /// collection is an array, members are read by position, with item 0 holding
        /// item_save_info. If it is a map, members are read by name.
        /// </summary>
        protected override global::Comm.Core.Api.Card.Intimacy.Response.Main UnpackFromCore(Unpacker unpacker) {
            global::Comm.Core.Api.Card.Intimacy.Response.Main result = default(global::Comm.Core.Api.Card.Intimacy.Response.Main);
            // Because the result starts as a new object, any member absent from the input keeps
            // what the constructor gave it rather than becoming null.
            result = new global::Comm.Core.Api.Card.Intimacy.Response.Main();
            // The array form carries members in the same order in which PackToCore writes its
            // keys. For this type that is just item_save_info.
            if (unpacker.IsArrayHeader) {
                int nullCheck0 = 0;
                int itemsCount0 = 0;
                // This is the entry count declared by the array header. With a count of 0 the
                // guard below fails, the single member is never read, and item_save_info keeps its
                // initial value.
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject unpacked10 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if (nullCheck0 < itemsCount0) {
                    // Read moves the unpacker onto item 0. A false result means the stream ended
                    // before the item the header promised.
                    if (!unpacker.Read()) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar item, nil included, is handed straight to the nested serializer.
                    // Only a nested array or map needs the subtree handling in the else branch.
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        unpacked10 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        Unpacker subTreeUnpacker0 = default(Unpacker);
                        // ReadSubtree returns an unpacker scoped to this one nested collection, so
                        // the nested serializer cannot read past its end into the parent's later
                        // entries.
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            unpacked10 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                // A null result, for example from a nil item or a zero-length array, does not
                // overwrite item_save_info with null.
                if ((unpacked10 != null)) {
                    result.item_save_info = unpacked10;
                }
                nullCheck0 = (nullCheck0 + 1);
            }
            else {
                // Map form: each entry is a member name followed by its value, and entries may
                // come in any order.
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                // Runs once per declared entry. For a map with two entries, both named
                // item_save_info, the value is read twice, and the later non-null value is the one
                // kept.
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string name0 = default(string);
                    string nullable0 = default(string);
                    // Reads the entry's key. A nil key comes back as null.
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Main), "MemberName");
                    if ((nullable0 != null)) {
                        name0 = nullable0;
                    }
                    else {
                        // A nil key cannot be matched to any member, so it raises an exception
                        // instead of being skipped.
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // The match uses C# string equality, which is exact and case-sensitive, so a
                    // key such as Item_Save_Info falls through to Skip.
                    if ((name0 == "item_save_info")) {
                        global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullCheck1 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        if (!unpacker.Read()) {
                            // In the map form the error reports i, the position of the map entry
                            // whose value could not be read.
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                            nullCheck1 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            Unpacker subTreeUnpacker1 = default(Unpacker);
                            // The same subtree scoping as in the array branch keeps a nested map
                            // or array for item_save_info from consuming the following key.
                            subTreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                nullCheck1 = this._serializer1.UnpackFrom(subTreeUnpacker1);
                            }
                            finally {
                                if ((subTreeUnpacker1 != null)) {
                                    subTreeUnpacker1.Dispose();
                                }
                            }
                        }
                        // As in the array branch, a nil value leaves the member unchanged instead
                        // of clearing it.
                        if ((nullCheck1 != null)) {
                            result.item_save_info = nullCheck1;
                        }
                    }
                    else {
                        // For an unrecognised key, the whole value, including any nested
                        // collection, is skipped, so the next loop pass starts exactly on the
                        // following key.
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }

    /// <summary>
    /// Serializes the full intimacy response envelope. It holds eight members: the Main body, five
    /// strings and two ints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Card_Intimacy_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Card.Intimacy.Response.Root> {
        
        /// <summary>
        /// Packs every key string and all five string-valued members, so one field serves both
        /// roles in PackToCore.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Handles the nested body. It is the only member that goes through a separate object
        /// serializer, in packing and in both unpack branches.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.Card.Intimacy.Response.Main> _serializer1;
        
        /// <summary>
        /// Packs exception_line and status_code. When unpacking, those two are read through
        /// UnpackHelpers as nullable ints instead.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;

        public Comm_Core_Api_Card_Intimacy_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            // Each of the three serializers is requested with a null schema, so the context
            // supplies its default for that type.
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Card.Intimacy.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(Packer packer, global::Comm.Core.Api.Card.Intimacy.Response.Root objectTree) {
            // Eight keys follow, in ordinal alphabetical order: body, dialog_message,
            // error_message, exception_file, exception_line, execute_date, reason_phrase,
            // status_code. The array branch of UnpackFromCore reads items in exactly this order,
            // so both methods have to agree on where any new member goes.
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "body");
            // The body is packed by the nested serializer, which writes it as its own map inside
            // this one.
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            // For string members, the string serializer writes the key and then writes the value.
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // exception_line is packed through the int serializer, which writes an integer value
            // after its key.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        /// Reads a Root from the array or map the unpacker is positioned on. The body goes through
        /// _serializer1, with explicit Read and subtree handling. The scalar members are read by
        /// UnpackHelpers calls, which take the next item themselves without a separate Read.
        /// </summary>
        protected override global::Comm.Core.Api.Card.Intimacy.Response.Root UnpackFromCore(Unpacker unpacker) {
            global::Comm.Core.Api.Card.Intimacy.Response.Root result = default(global::Comm.Core.Api.Card.Intimacy.Response.Root);
            result = new global::Comm.Core.Api.Card.Intimacy.Response.Root();
            // Positional form: items arrive in the key order PackToCore uses, body first at index
            // 0 and status_code last at index 7.
            if (unpacker.IsArrayHeader) {
                // This is the index of the next expected item, compared against the item count
                // before each member is read. A short array therefore stops filling members
                // partway.
                int nullCheck0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Card.Intimacy.Response.Main unpacked20 = default(global::Comm.Core.Api.Card.Intimacy.Response.Main);
                // Example: for an array of 3 items, indices 0, 1 and 2 fill body, dialog_message
                // and error_message. Every later guard fails, so the other five members keep their
                // defaults.
                if (nullCheck0 < itemsCount0) {
                    if (!unpacker.Read()) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        unpacked20 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        Unpacker subTreeUnpacker0 = default(Unpacker);
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            // The subtree unpacker confines the Main serializer to the nested
                            // collection, so the string at index 1 is still next in the parent
                            // stream after disposal.
                            unpacked20 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                // A nil body at index 0 leaves result.body as constructed.
                if ((unpacked20 != null)) {
                    result.body = unpacked20;
                }
                nullCheck0 = (nullCheck0 + 1);
                string unpacked21 = default(string);
                // A string member is read only while the index is below the count. Otherwise
                // unpacked21 stays null and the assignment below is skipped.
                if ((nullCheck0 < itemsCount0)) {
                    unpacked21 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "System.String dialog_message");
                }
                if ((unpacked21 != null)) {
                    result.dialog_message = unpacked21;
                }
                nullCheck0 = (nullCheck0 + 1);
                string unpacked22 = default(string);
                if ((nullCheck0 < itemsCount0)) {
                    unpacked22 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "System.String error_message");
                }
                if ((unpacked22 != null)) {
                    result.error_message = unpacked22;
                }
                nullCheck0 = (nullCheck0 + 1);
                string unpacked23 = default(string);
                if ((nullCheck0 < itemsCount0)) {
                    unpacked23 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "System.String exception_file");
                }
                if ((unpacked23 != null)) {
                    result.exception_file = unpacked23;
                }
                nullCheck0 = (nullCheck0 + 1);
                // A nullable int separates a nil item from a real 0. A nil item has no value, so
                // exception_line keeps its initial value rather than being set to 0.
                int? unpacked24 = default(int?);
                unpacked24 = default(int?);
                if ((nullCheck0 < itemsCount0)) {
                    unpacked24 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "Int32 exception_line");
                }
                // Only a present integer is copied into the non-nullable field.
                if (unpacked24.HasValue) {
                    result.exception_line = unpacked24.Value;
                }
                nullCheck0 = (nullCheck0 + 1);
                string unpacked25 = default(string);
                if ((nullCheck0 < itemsCount0)) {
                    unpacked25 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "System.String execute_date");
                }
                if ((unpacked25 != null)) {
                    result.execute_date = unpacked25;
                }
                nullCheck0 = (nullCheck0 + 1);
                string unpacked26 = default(string);
                if ((nullCheck0 < itemsCount0)) {
                    unpacked26 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "System.String reason_phrase");
                }
                if ((unpacked26 != null)) {
                    result.reason_phrase = unpacked26;
                }
                nullCheck0 = (nullCheck0 + 1);
                int? unpacked27 = default(int?);
                unpacked27 = default(int?);
                // status_code is item index 7, so it is read only when the array declares all
                // eight items.
                if ((nullCheck0 < itemsCount0)) {
                    unpacked27 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "Int32 status_code");
                }
                if (unpacked27.HasValue) {
                    result.status_code = unpacked27.Value;
                }
                nullCheck0 = (nullCheck0 + 1);
            }
            else {
                // Map form: the count is the number of key/value pairs, and each pass below
                // handles one pair regardless of position.
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string name0 = default(string);
                    string nullable0 = default(string);
                    // The key is read first. The value stays unread until a matching branch, or
                    // Skip, consumes it.
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "MemberName");
                    if ((nullable0 != null)) {
                        name0 = nullable0;
                    }
                    else {
                        // A nil key cannot be matched to a member, so the whole unpack fails here.
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are tested from status_code back to body. Since each key can equal only
                    // one name, the testing order does not change which branch runs.
                    if ((name0 == "status_code")) {
                        int? nullCheck1 = default(int?);
                        nullCheck1 = default(int?);
                        // The helper reads the value after the key. A nil value yields no value,
                        // and status_code stays as it was.
                        nullCheck1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "Int32 status_code");
                        if (nullCheck1.HasValue) {
                            result.status_code = nullCheck1.Value;
                        }
                    }
                    else {
                        if ((name0 == "reason_phrase")) {
                            string nullCheck2 = default(string);
                            // For string members, a nil value comes back as null and is ignored,
                            // so a later nil for a repeated key does not erase an earlier string.
                            nullCheck2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "System.String reason_phrase");
                            if ((nullCheck2 != null)) {
                                result.reason_phrase = nullCheck2;
                            }
                        }
                        else {
                            if ((name0 == "execute_date")) {
                                string nullCheck3 = default(string);
                                nullCheck3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "System.String execute_date");
                                if ((nullCheck3 != null)) {
                                    result.execute_date = nullCheck3;
                                }
                            }
                            else {
                                if ((name0 == "exception_line")) {
                                    int? nullCheck4 = default(int?);
                                    nullCheck4 = default(int?);
                                    // Read the same way as status_code: only a present integer is
                                    // copied into exception_line.
                                    nullCheck4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "Int32 exception_line");
                                    if (nullCheck4.HasValue) {
                                        result.exception_line = nullCheck4.Value;
                                    }
                                }
                                else {
                                    if ((name0 == "exception_file")) {
                                        string nullCheck5 = default(string);
                                        nullCheck5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "System.String exception_file");
                                        if ((nullCheck5 != null)) {
                                            result.exception_file = nullCheck5;
                                        }
                                    }
                                    else {
                                        if ((name0 == "error_message")) {
                                            string nullCheck6 = default(string);
                                            nullCheck6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "System.String error_message");
                                            if ((nullCheck6 != null)) {
                                                result.error_message = nullCheck6;
                                            }
                                        }
                                        else {
                                            if ((name0 == "dialog_message")) {
                                                string nullCheck7 = default(string);
                                                nullCheck7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Intimacy.Response.Root), "System.String dialog_message");
                                                if ((nullCheck7 != null)) {
                                                    result.dialog_message = nullCheck7;
                                                }
                                            }
                                            else {
                                                // body is the only member whose value may be a
                                                // nested collection, so only this branch calls Read
                                                // and may open a subtree.
                                                if ((name0 == "body")) {
                                                    global::Comm.Core.Api.Card.Intimacy.Response.Main nullCheck8 = default(global::Comm.Core.Api.Card.Intimacy.Response.Main);
                                                    if (!unpacker.Read()) {
                                                        // Reports i, the position of the map entry whose
                                                        // body value could not be read from the stream.
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                                                        nullCheck8 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        Unpacker subTreeUnpacker1 = default(Unpacker);
                                                        // Scopes the nested Main serializer to the body's
                                                        // own map or array, so the parent loop resumes on
                                                        // the next key afterwards.
                                                        subTreeUnpacker1 = unpacker.ReadSubtree();
                                                        try {
                                                            nullCheck8 = this._serializer1.UnpackFrom(subTreeUnpacker1);
                                                        }
                                                        finally {
                                                            // Released in finally so the subtree reader is
                                                            // disposed even when unpacking the body throws.
                                                            if ((subTreeUnpacker1 != null)) {
                                                                subTreeUnpacker1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    // A nil body leaves the constructed body in place.
                                                    if ((nullCheck8 != null)) {
                                                        result.body = nullCheck8;
                                                    }
                                                }
                                                else {
                                                    // Any other key has its whole value skipped, so
                                                    // unknown members in the input do not shift the
                                                    // pairing of later keys and values.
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
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializes the card lock request, a flat message with two integer members and no nested
    /// objects, so neither unpack branch needs subtree handling.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Card_Lock_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Card.Lock.Request.Main> {
        
        /// <summary>
        /// Used only to pack the two key strings.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Packs card_no as a 64-bit integer.
        /// </summary>
        private MessagePackSerializer<long> _serializer1;
        
        /// <summary>
        /// Packs favorite_flag as a 32-bit integer.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Card_Lock_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<long>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(Packer packer, global::Comm.Core.Api.Card.Lock.Request.Main objectTree) {
            // Two pairs, card_no first and favorite_flag second. This is the same order the array
            // branch below reads positions 0 and 1.
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "card_no");
            this._serializer1.PackTo(packer, objectTree.card_no);
            this._serializer0.PackTo(packer, "favorite_flag");
            this._serializer2.PackTo(packer, objectTree.favorite_flag);
        }
        
        /// <summary>
        /// Reads the request from an array by position or from a map by key, starting from a new
        /// object so unread members keep their defaults.
        /// </summary>
        protected override global::Comm.Core.Api.Card.Lock.Request.Main UnpackFromCore(Unpacker unpacker) {
            global::Comm.Core.Api.Card.Lock.Request.Main result = default(global::Comm.Core.Api.Card.Lock.Request.Main);
            result = new global::Comm.Core.Api.Card.Lock.Request.Main();
            // Positional form: item 0 is card_no and item 1 is favorite_flag.
            if (unpacker.IsArrayHeader) {
                int nullCheck0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                // card_no is read as a nullable long, so a nil item or an absent position leaves
                // the field unassigned instead of writing 0.
                long? unpacked30 = default(long?);
                unpacked30 = default(long?);
                // With an empty array this guard fails, unpacked30 never gets a value, and card_no
                // is not touched.
                if ((nullCheck0 < itemsCount0)) {
                    unpacked30 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Request.Main), "Int64 card_no");
                }
                if (unpacked30.HasValue) {
                    result.card_no = unpacked30.Value;
                }
                nullCheck0 = (nullCheck0 + 1);
                int? unpacked31 = default(int?);
                unpacked31 = default(int?);
                // With a one-item array only card_no is read. Index 1 then fails this guard, and
                // favorite_flag keeps its initial value.
                if ((nullCheck0 < itemsCount0)) {
                    unpacked31 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Request.Main), "Int32 favorite_flag");
                }
                if (unpacked31.HasValue) {
                    result.favorite_flag = unpacked31.Value;
                }
                nullCheck0 = (nullCheck0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                // Map form: one key/value pair per pass. If a key repeats, a later present value
                // replaces the earlier one.
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string name0 = default(string);
                    string nullable0 = default(string);
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Request.Main), "MemberName");
                    if ((nullable0 != null)) {
                        name0 = nullable0;
                    }
                    else {
                        // A nil key stops the unpack with an exception, because no member can be
                        // chosen for the value that follows.
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // favorite_flag is tested before card_no. The order is irrelevant, because a
                    // key equals at most one of the two names.
                    if ((name0 == "favorite_flag")) {
                        int? nullCheck1 = default(int?);
                        nullCheck1 = default(int?);
                        nullCheck1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Request.Main), "Int32 favorite_flag");
                        if (nullCheck1.HasValue) {
                            result.favorite_flag = nullCheck1.Value;
                        }
                    }
                    else {
                        if ((name0 == "card_no")) {
                            long? nullCheck2 = default(long?);
                            nullCheck2 = default(long?);
                            // The helper reads the value after the key. A nil value gives no
                            // value, and card_no is left as it was.
                            nullCheck2 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Request.Main), "Int64 card_no");
                            if (nullCheck2.HasValue) {
                                result.card_no = nullCheck2.Value;
                            }
                        }
                        else {
                            // The value of an unknown key is skipped whole, so the next pass reads
                            // the next key rather than a leftover value.
                            unpacker.Skip();
                        }
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializes the lock response body, which, like the intimacy body, has item_save_info as its
    /// only member. The nested object is packed and unpacked by the context's ItemSaveInfoObject
    /// serializer.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Card_Lock_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Card.Lock.Response.Main> {
        
        /// <summary>
        /// Used only by PackToCore, for the single key string.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Handles the nested item_save_info object for packing and for both unpack branches.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;

        public Comm_Core_Api_Card_Lock_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        protected override void PackToCore(Packer packer, global::Comm.Core.Api.Card.Lock.Response.Main objectTree) {
            // The header promises exactly one pair, which the two calls below supply. The count
            // and the pairs written must agree.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        /// <summary>
        /// Rebuilds a lock response body from an array, where item 0 is item_save_info, or from a
        /// map keyed by member name.
        /// </summary>
        protected override global::Comm.Core.Api.Card.Lock.Response.Main UnpackFromCore(Unpacker unpacker) {
            global::Comm.Core.Api.Card.Lock.Response.Main result = default(global::Comm.Core.Api.Card.Lock.Response.Main);
            result = new global::Comm.Core.Api.Card.Lock.Response.Main();
            if (unpacker.IsArrayHeader) {
                int nullCheck0 = 0;
                int itemsCount0 = 0;
                // The declared array length. At 0, nothing is read and item_save_info stays at its
                // initial value.
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject unpacked40 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if (nullCheck0 < itemsCount0) {
                    // A false Read means the stream ended before item 0, which the header had
                    // declared.
                    if (!unpacker.Read()) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    // Scalars, including nil, go straight to the nested serializer. A nested map
                    // or array is read through a subtree below.
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        unpacked40 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        Unpacker subTreeUnpacker0 = default(Unpacker);
                        // The subtree unpacker keeps the nested serializer within this one
                        // collection.
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            unpacked40 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                // A null result leaves item_save_info unchanged rather than overwriting it with
                // null.
                if ((unpacked40 != null)) {
                    result.item_save_info = unpacked40;
                }
                nullCheck0 = (nullCheck0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                // Each pass reads one key and then either reads or skips its value. Repeated keys
                // let a later non-null value replace an earlier one.
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string name0 = default(string);
                    string nullable0 = default(string);
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Main), "MemberName");
                    if ((nullable0 != null)) {
                        name0 = nullable0;
                    }
                    else {
                        // A nil key is rejected with an exception, since it cannot be matched to
                        // item_save_info.
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Exact, case-sensitive comparison: any other spelling is treated as an
                    // unknown key and skipped.
                    if ((name0 == "item_save_info")) {
                        global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullCheck1 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        if (!unpacker.Read()) {
                            // The error carries i, the map entry position, where the array branch
                            // reports 0.
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                            nullCheck1 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            Unpacker subTreeUnpacker1 = default(Unpacker);
                            // Same subtree scoping as the array branch, so a nested value cannot
                            // consume the following key.
                            subTreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                nullCheck1 = this._serializer1.UnpackFrom(subTreeUnpacker1);
                            }
                            finally {
                                if ((subTreeUnpacker1 != null)) {
                                    subTreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullCheck1 != null)) {
                            result.item_save_info = nullCheck1;
                        }
                    }
                    else {
                        // Skipping the whole value of an unknown key keeps the stream aligned on
                        // the next key.
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// Serializes the lock response envelope. It has the same eight members and layout as the
    /// intimacy envelope, but its body is a lock Main.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Card_Lock_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Card.Lock.Response.Root> {
        
        /// <summary>
        /// Packs all key strings and the five string-valued members.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Handles the lock response body. The Intimacy Root uses the intimacy Main type instead.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.Card.Lock.Response.Main> _serializer1;
        
        /// <summary>
        /// Packs exception_line and status_code. Unpacking reads them through nullable-int helpers
        /// instead.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;

        public Comm_Core_Api_Card_Lock_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Card.Lock.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(Packer packer, global::Comm.Core.Api.Card.Lock.Response.Root objectTree) {
            // Eight pairs in ordinal alphabetical key order. The array branch of UnpackFromCore
            // takes positions 0 to 7 in this same order, so the two methods must change together.
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // exception_line is packed through the int serializer, so the value written is an
            // integer.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        /// Reads a Root from the collection the unpacker is on. The body goes through _serializer1
        /// with explicit Read and subtree handling, and the scalar members come from UnpackHelpers
        /// calls that read the next item themselves.
        /// </summary>
        protected override global::Comm.Core.Api.Card.Lock.Response.Root UnpackFromCore(Unpacker unpacker) {
            global::Comm.Core.Api.Card.Lock.Response.Root result = default(global::Comm.Core.Api.Card.Lock.Response.Root);
            result = new global::Comm.Core.Api.Card.Lock.Response.Root();
            // Positional form: index 0 is body, then dialog_message, error_message,
            // exception_file, exception_line, execute_date, reason_phrase and status_code at index
            // 7.
            if (unpacker.IsArrayHeader) {
                int nullCheck0 = 0;
                // Example: for a 5-item array, indices 0 to 4 fill body through exception_line.
                // The guards for indices 5, 6 and 7 fail, leaving execute_date, reason_phrase and
                // status_code at their defaults.
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Card.Lock.Response.Main unpacked50 = default(global::Comm.Core.Api.Card.Lock.Response.Main);
                if (nullCheck0 < itemsCount0) {
                    if (!unpacker.Read()) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        unpacked50 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        Unpacker subTreeUnpacker0 = default(Unpacker);
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            // The Main serializer reads only inside the subtree, so the parent
                            // unpacker is left before the string at index 1.
                            unpacked50 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                // A nil body keeps the constructed value.
                if ((unpacked50 != null)) {
                    result.body = unpacked50;
                }
                nullCheck0 = (nullCheck0 + 1);
                string unpacked51 = default(string);
                // Each string member is read only if its index is below the declared count.
                // Otherwise the local stays null and no assignment happens.
                if ((nullCheck0 < itemsCount0)) {
                    unpacked51 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "System.String dialog_message");
                }
                if ((unpacked51 != null)) {
                    result.dialog_message = unpacked51;
                }
                nullCheck0 = (nullCheck0 + 1);
                string unpacked52 = default(string);
                if ((nullCheck0 < itemsCount0)) {
                    unpacked52 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "System.String error_message");
                }
                if ((unpacked52 != null)) {
                    result.error_message = unpacked52;
                }
                nullCheck0 = (nullCheck0 + 1);
                string unpacked53 = default(string);
                if ((nullCheck0 < itemsCount0)) {
                    unpacked53 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "System.String exception_file");
                }
                if ((unpacked53 != null)) {
                    result.exception_file = unpacked53;
                }
                nullCheck0 = (nullCheck0 + 1);
                // A nil or absent exception_line leaves the nullable without a value, so the int
                // field is not overwritten with 0.
                int? unpacked54 = default(int?);
                unpacked54 = default(int?);
                if ((nullCheck0 < itemsCount0)) {
                    unpacked54 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "Int32 exception_line");
                }
                if (unpacked54.HasValue) {
                    result.exception_line = unpacked54.Value;
                }
                nullCheck0 = (nullCheck0 + 1);
                string unpacked55 = default(string);
                if ((nullCheck0 < itemsCount0)) {
                    unpacked55 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "System.String execute_date");
                }
                if ((unpacked55 != null)) {
                    result.execute_date = unpacked55;
                }
                nullCheck0 = (nullCheck0 + 1);
                string unpacked56 = default(string);
                if ((nullCheck0 < itemsCount0)) {
                    unpacked56 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "System.String reason_phrase");
                }
                if ((unpacked56 != null)) {
                    result.reason_phrase = unpacked56;
                }
                nullCheck0 = (nullCheck0 + 1);
                int? unpacked57 = default(int?);
                unpacked57 = default(int?);
                if ((nullCheck0 < itemsCount0)) {
                    // status_code is read only when the array declares all eight items.
                    unpacked57 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "Int32 status_code");
                }
                if (unpacked57.HasValue) {
                    result.status_code = unpacked57.Value;
                }
                nullCheck0 = (nullCheck0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                // Map form: one key/value pair per pass, in whatever order the sender wrote them.
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string name0 = default(string);
                    string nullable0 = default(string);
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "MemberName");
                    if ((nullable0 != null)) {
                        name0 = nullable0;
                    }
                    else {
                        // A nil key aborts the unpack, since its value cannot be assigned to any
                        // member.
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // The chain tests keys from status_code back to body. Distinct keys mean the
                    // testing order cannot change the outcome.
                    if ((name0 == "status_code")) {
                        int? nullCheck1 = default(int?);
                        nullCheck1 = default(int?);
                        nullCheck1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "Int32 status_code");
                        if (nullCheck1.HasValue) {
                            result.status_code = nullCheck1.Value;
                        }
                    }
                    else {
                        if ((name0 == "reason_phrase")) {
                            string nullCheck2 = default(string);
                            // A nil string value returns null and is ignored, so an earlier value
                            // for a repeated key survives.
                            nullCheck2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "System.String reason_phrase");
                            if ((nullCheck2 != null)) {
                                result.reason_phrase = nullCheck2;
                            }
                        }
                        else {
                            if ((name0 == "execute_date")) {
                                string nullCheck3 = default(string);
                                nullCheck3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "System.String execute_date");
                                if ((nullCheck3 != null)) {
                                    result.execute_date = nullCheck3;
                                }
                            }
                            else {
                                if ((name0 == "exception_line")) {
                                    int? nullCheck4 = default(int?);
                                    nullCheck4 = default(int?);
                                    // Only a present integer is copied. A nil value keeps
                                    // exception_line as it was.
                                    nullCheck4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "Int32 exception_line");
                                    if (nullCheck4.HasValue) {
                                        result.exception_line = nullCheck4.Value;
                                    }
                                }
                                else {
                                    if ((name0 == "exception_file")) {
                                        string nullCheck5 = default(string);
                                        nullCheck5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "System.String exception_file");
                                        if ((nullCheck5 != null)) {
                                            result.exception_file = nullCheck5;
                                        }
                                    }
                                    else {
                                        if ((name0 == "error_message")) {
                                            string nullCheck6 = default(string);
                                            nullCheck6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "System.String error_message");
                                            if ((nullCheck6 != null)) {
                                                result.error_message = nullCheck6;
                                            }
                                        }
                                        else {
                                            if ((name0 == "dialog_message")) {
                                                string nullCheck7 = default(string);
                                                nullCheck7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Card.Lock.Response.Root), "System.String dialog_message");
                                                if ((nullCheck7 != null)) {
                                                    result.dialog_message = nullCheck7;
                                                }
                                            }
                                            else {
                                                // body alone may hold a nested map or array, so only
                                                // this branch does its own Read and subtree
                                                // handling.
                                                if ((name0 == "body")) {
                                                    global::Comm.Core.Api.Card.Lock.Response.Main nullCheck8 = default(global::Comm.Core.Api.Card.Lock.Response.Main);
                                                    if (!unpacker.Read()) {
                                                        // Reports i, the position of the entry whose body
                                                        // value could not be read.
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                                                        nullCheck8 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        Unpacker subTreeUnpacker1 = default(Unpacker);
                                                        // Confines the lock Main serializer to the body's
                                                        // own collection, so the loop resumes on the next
                                                        // key afterwards.
                                                        subTreeUnpacker1 = unpacker.ReadSubtree();
                                                        try {
                                                            nullCheck8 = this._serializer1.UnpackFrom(subTreeUnpacker1);
                                                        }
                                                        finally {
                                                            // Released in finally even if unpacking the body
                                                            // throws.
                                                            if ((subTreeUnpacker1 != null)) {
                                                                subTreeUnpacker1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullCheck8 != null)) {
                                                        result.body = nullCheck8;
                                                    }
                                                }
                                                else {
                                                    // Values of unknown keys are skipped whole, nested
                                                    // collections included, so later keys and values
                                                    // stay paired.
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
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
