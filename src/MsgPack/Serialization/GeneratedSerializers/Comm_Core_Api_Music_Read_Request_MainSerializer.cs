/*
 * Converts a request object with one int-array member to and from MessagePack. Packing writes a
 * one-entry map keyed "music_id_list". Unpacking accepts that map form, or a positional array
 * whose first item is the list. The constructor fetches the string and int-array serializers from
 * the shared context once, and both directions reuse them. A list that is absent or sent as nil
 * leaves the member as the freshly constructed object had it.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// MessagePackSerializer for Comm.Core.Api.Music.Read.Request.Main
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Music_Read_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Music.Read.Request.Main> {
        
        /// <summary>
        /// Writes the member-name key when packing; unpacking reads keys through UnpackHelpers
        /// instead of this serializer.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Used for the list value when packing and in both unpacking branches.
        /// </summary>
        private MessagePackSerializer<int[]> _serializer1;
        
        public Comm_Core_Api_Music_Read_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            // A null schema asks the context for its default serializer for the type, without any
            // polymorphic type mapping.
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int[]>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Music.Read.Request.Main objectTree) {
            // The header count of 1 must equal the number of key/value pairs written below,
            // because a reader uses it to know how many entries follow.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "music_id_list");
            this._serializer1.PackTo(packer, objectTree.music_id_list);
        }
        
        protected override global::Comm.Core.Api.Music.Read.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Music.Read.Request.Main result = default(global::Comm.Core.Api.Music.Read.Request.Main);
            result = new global::Comm.Core.Api.Music.Read.Request.Main();
            // An array header means members arrive by position rather than by name; the else
            // branch handles named keys.
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int data_readCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int[] data = default(int[]);
                // With an empty array (itemsCount 0) nothing is read, data stays null and
                // music_id_list keeps its constructed value.
                if ((data_readCount < itemsCount)) {
                    // Moves onto the first item; running out of input here is reported as missing
                    // item 0.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar or nil is handed straight to the list serializer, while an array
                    // header, the normal shape of an int list, goes through a subtree reader.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        data = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        // The subtree reader is limited to this one collection, and disposing it
                        // in finally lets the outer reader continue past it even when unpacking
                        // throws.
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            data = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                // A nil value yields null, which is not copied, so it never overwrites the
                // existing list.
                if ((data != null)) {
                    result.music_id_list = data;
                }
                data_readCount = (data_readCount + 1);
            }
            else {
                int memberCount = 0;
                memberCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Each map entry is a key followed by its value, and the loop runs once per entry
                // announced by the header.
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string data0 = default(string);
                    // Keys must decode as strings; a nil key throws instead of being skipped.
                    data0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Request.Main), "MemberName");
                    if ((data0 != null)) {
                        memberName = data0;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    bool entered2 = default(bool);
                    entered2 = false;
                    // Matching is exact and case-sensitive, so a key such as "Music_Id_List" falls
                    // through to Skip.
                    if ((memberName == "music_id_list")) {
                        entered2 = true;
                        int[] data = default(int[]);
                        // Unlike the array branch, a missing value here reports the entry index i.
                        if ((unpacker.Read() == false)) {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            data = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                            subtreeUnpacker = unpacker.ReadSubtree();
                            try {
                                data = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                            finally {
                                if ((subtreeUnpacker != null)) {
                                    subtreeUnpacker.Dispose();
                                }
                            }
                        }
                        if ((data != null)) {
                            result.music_id_list = data;
                        }
                    }
                    // Skipping the value of an unknown key keeps the reader on the next key; for
                    // example, {"extra":5,"music_id_list":[1,2]} loops twice, skips 5 and then
                    // fills the list.
                    if ((entered2 == false)) {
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
            return whenFalse;
        }
    }
}
