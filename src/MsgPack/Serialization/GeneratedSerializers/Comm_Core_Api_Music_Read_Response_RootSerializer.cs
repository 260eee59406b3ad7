/*
 * Converts an eight-member response envelope to and from MessagePack: a nested body plus string
 * and int status and error fields. Packing writes an eight-entry map with keys in alphabetical
 * order, which is also the order the array branch of unpacking expects items by position. In the
 * array branch, items are read one after another while a running counter stays below the item
 * count. In the map branch, each key is matched against the eight names in any order, and the
 * value of any other key is skipped. The constructor's three serializers are shared by both
 * directions, and nil values never overwrite constructed defaults.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// MessagePackSerializer for Comm.Core.Api.Music.Read.Response.Root
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Music_Read_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Music.Read.Response.Root> {
        
        /// <summary>
        /// Used for every key and for the five string members when packing.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the nested body; in the map branch it is reached only through the "body"
        /// key.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.Music.Read.Response.Main> _serializer1;
        
        /// <summary>
        /// Shared by the two int members, exception_line and status_code, for packing only;
        /// unpacking reads ints through UnpackHelpers.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Music_Read_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            // Null schemas ask the context for default, non-polymorphic serializers.
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Music.Read.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Music.Read.Response.Root objectTree) {
            // Eight pairs follow, and this count must stay equal to the pairs written below, or a
            // reader will take the wrong number of entries for this object.
            packer.PackMapHeader(8);
            // The string serializer writes each key, and each value then goes through the
            // serializer for its type.
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // exception_line and status_code are plain ints, so both are always written as
            // numbers, even when never set.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        protected override global::Comm.Core.Api.Music.Read.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Music.Read.Response.Root result = default(global::Comm.Core.Api.Music.Read.Response.Root);
            result = new global::Comm.Core.Api.Music.Read.Response.Root();
            // In the positional form, items are expected in the order body, dialog_message,
            // error_message, exception_file, exception_line, execute_date, reason_phrase,
            // status_code.
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                // Despite its name, this counter tracks the position for all eight items; each
                // member is read only while the counter is below itemsCount.
                int body_readCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Music.Read.Response.Main body = default(global::Comm.Core.Api.Music.Read.Response.Main);
                // Example: a 3-item array reads body, dialog_message and error_message at counter
                // values 0, 1 and 2, and the other five members keep their constructed values.
                if ((body_readCount < itemsCount)) {
                    // The nested body needs an explicit Read to land on its header, while the
                    // string and int items below are read by UnpackHelpers with no separate Read.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar or nil body goes straight to the body serializer; a map or array
                    // header goes through a subtree reader.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        body = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        // Reading is limited to the body's entries, and disposal in finally lets
                        // the outer reader continue with dialog_message even if the body fails.
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            body = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                // A nil body gives null, which is not assigned.
                if ((body != null)) {
                    result.body = body;
                }
                // The counter advances after each member whether or not that member was present,
                // which keeps later positions aligned.
                body_readCount = (body_readCount + 1);
                string dialog_message = default(string);
                if ((body_readCount < itemsCount)) {
                    // A null result, as from a nil item, is skipped by the check below, so the
                    // existing dialog_message stays.
                    dialog_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "System.String dialog_message");
                }
                if ((dialog_message != null)) {
                    result.dialog_message = dialog_message;
                }
                body_readCount = (body_readCount + 1);
                string error_message = default(string);
                if ((body_readCount < itemsCount)) {
                    error_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "System.String error_message");
                }
                if ((error_message != null)) {
                    result.error_message = error_message;
                }
                body_readCount = (body_readCount + 1);
                string exception_file = default(string);
                if ((body_readCount < itemsCount)) {
                    exception_file = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "System.String exception_file");
                }
                if ((exception_file != null)) {
                    result.exception_file = exception_file;
                }
                body_readCount = (body_readCount + 1);
                // The int members are read as Nullable<int> so that a nil item can be told apart
                // from 0; only a real value is stored.
                global::System.Nullable<int> exception_line = default(global::System.Nullable<int>);
                // Starting from null means that an array too short to reach this position also
                // leaves exception_line unchanged.
                exception_line = null;
                if ((body_readCount < itemsCount)) {
                    exception_line = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "Int32 exception_line");
                }
                if (exception_line.HasValue) {
                    result.exception_line = exception_line.Value;
                }
                body_readCount = (body_readCount + 1);
                string execute_date = default(string);
                if ((body_readCount < itemsCount)) {
                    execute_date = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "System.String execute_date");
                }
                if ((execute_date != null)) {
                    result.execute_date = execute_date;
                }
                body_readCount = (body_readCount + 1);
                string reason_phrase = default(string);
                if ((body_readCount < itemsCount)) {
                    reason_phrase = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "System.String reason_phrase");
                }
                if ((reason_phrase != null)) {
                    result.reason_phrase = reason_phrase;
                }
                body_readCount = (body_readCount + 1);
                global::System.Nullable<int> status_code = default(global::System.Nullable<int>);
                status_code = null;
                if ((body_readCount < itemsCount)) {
                    status_code = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "Int32 status_code");
                }
                // For example, a full array ending in 200 stores 200, while one ending in nil
                // leaves status_code as it was.
                if (status_code.HasValue) {
                    result.status_code = status_code.Value;
                }
                body_readCount = (body_readCount + 1);
            }
            else {
                int memberCount = 0;
                // In the map form, there is one iteration per key/value pair, and the keys may
                // come in any order.
                memberCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string data = default(string);
                    // Each key must decode as a non-null string; a nil key throws.
                    data = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "MemberName");
                    if ((data != null)) {
                        memberName = data;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // entered2 records whether any of the eight names matched, so that an
                    // unmatched value can be skipped afterwards.
                    bool entered2 = default(bool);
                    entered2 = false;
                    // The checks are separate ifs rather than else-ifs, but at most one can match
                    // because the eight names all differ.
                    if ((memberName == "status_code")) {
                        entered2 = true;
                        global::System.Nullable<int> data0 = default(global::System.Nullable<int>);
                        // UnpackHelpers reads the value itself; a nil status_code leaves the
                        // existing value.
                        data0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "Int32 status_code");
                        if (data0.HasValue) {
                            result.status_code = data0.Value;
                        }
                    }
                    if ((memberName == "reason_phrase")) {
                        entered2 = true;
                        string data1 = default(string);
                        data1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "System.String reason_phrase");
                        if ((data1 != null)) {
                            result.reason_phrase = data1;
                        }
                    }
                    if ((memberName == "execute_date")) {
                        entered2 = true;
                        string data2 = default(string);
                        data2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "System.String execute_date");
                        if ((data2 != null)) {
                            result.execute_date = data2;
                        }
                    }
                    if ((memberName == "exception_line")) {
                        entered2 = true;
                        global::System.Nullable<int> data3 = default(global::System.Nullable<int>);
                        // Same nullable read as status_code: nil keeps the current exception_line.
                        data3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "Int32 exception_line");
                        if (data3.HasValue) {
                            result.exception_line = data3.Value;
                        }
                    }
                    if ((memberName == "exception_file")) {
                        entered2 = true;
                        string data4 = default(string);
                        data4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "System.String exception_file");
                        if ((data4 != null)) {
                            result.exception_file = data4;
                        }
                    }
                    if ((memberName == "error_message")) {
                        entered2 = true;
                        string data5 = default(string);
                        data5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "System.String error_message");
                        if ((data5 != null)) {
                            result.error_message = data5;
                        }
                    }
                    if ((memberName == "dialog_message")) {
                        entered2 = true;
                        string data6 = default(string);
                        data6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Root), "System.String dialog_message");
                        if ((data6 != null)) {
                            result.dialog_message = data6;
                        }
                    }
                    // body is the only member that needs an explicit Read and a possible subtree,
                    // because its value is a nested structure.
                    if ((memberName == "body")) {
                        entered2 = true;
                        global::Comm.Core.Api.Music.Read.Response.Main data7 = default(global::Comm.Core.Api.Music.Read.Response.Main);
                        if ((unpacker.Read() == false)) {
                            // A key with no value after it reports entry index i as missing.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            data7 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                            // Bounded to the body's entries and disposed in finally, so the loop
                            // resumes at the next key.
                            subtreeUnpacker = unpacker.ReadSubtree();
                            try {
                                data7 = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                            finally {
                                if ((subtreeUnpacker != null)) {
                                    subtreeUnpacker.Dispose();
                                }
                            }
                        }
                        if ((data7 != null)) {
                            result.body = data7;
                        }
                    }
                    // Unknown keys are tolerated; for example, the eight known keys plus "trace"
                    // give memberCount 9, and the value under "trace" is skipped.
                    if ((entered2 == false)) {
                        unpacker.Skip();
                    }
                }
            }
            // Members whose keys never appeared keep their constructed values.
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            return whenFalse;
        }
    }
}
