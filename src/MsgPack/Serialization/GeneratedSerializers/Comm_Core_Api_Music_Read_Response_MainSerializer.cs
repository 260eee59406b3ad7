/*
 * Converts a response body whose only member is an ItemSaveInfoObject to and from MessagePack.
 * Packing writes a one-entry map under "item_save_info" and hands the nested object to the
 * serializer that the constructor took from the context. Unpacking takes either that map or a
 * positional array, and passes the nested value to the same serializer. A nested map or array is
 * read through a bounded subtree reader, which is disposed before the outer reading goes on. A nil
 * or absent item_save_info leaves the constructed default in place.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// MessagePackSerializer for Comm.Core.Api.Music.Read.Response.Main
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Music_Read_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Music.Read.Response.Main> {
        
        /// <summary>
        /// String serializer, used here only to emit the map key.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// The same instance serves packing and both unpacking branches for the nested object.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        public Comm_Core_Api_Music_Read_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            // Null schemas request the context's default, non-polymorphic serializers.
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Music.Read.Response.Main objectTree) {
            // Exactly one pair follows, so the header says 1; any member added below has to raise
            // this count to match.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        protected override global::Comm.Core.Api.Music.Read.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Music.Read.Response.Main result = default(global::Comm.Core.Api.Music.Read.Response.Main);
            result = new global::Comm.Core.Api.Music.Read.Response.Main();
            // In the positional form, item 0 is item_save_info.
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int item_save_info_readCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                // A zero-length array skips the read, leaving item_save_info null and the result
                // untouched.
                if ((item_save_info_readCount < itemsCount)) {
                    // Read advances onto item 0; reaching the end of input throws as missing item
                    // 0.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A nested object usually arrives as a map header and so takes the subtree
                    // path; a bare scalar or nil is passed to the nested serializer directly.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        item_save_info = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        // Reading is limited to the nested object's own entries, and the finally
                        // block disposes the subtree even on error so the outer reader can
                        // continue after the object.
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            item_save_info = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                // Only a non-null object is assigned, so nil input keeps whatever the constructor
                // set.
                if ((item_save_info != null)) {
                    result.item_save_info = item_save_info;
                }
                item_save_info_readCount = (item_save_info_readCount + 1);
            }
            else {
                int memberCount = 0;
                memberCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // One iteration per key/value pair announced by the map header.
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string data = default(string);
                    // The key is read as a string; nil throws NewNullIsProhibited instead of being
                    // ignored.
                    data = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Music.Read.Response.Main), "MemberName");
                    if ((data != null)) {
                        memberName = data;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    bool entered2 = default(bool);
                    entered2 = false;
                    // Exact match on the same key name that packing writes.
                    if ((memberName == "item_save_info")) {
                        entered2 = true;
                        global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject data0 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        // A key with no value after it reports entry index i as missing.
                        if ((unpacker.Read() == false)) {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        // Same dispatch as the array branch: collection headers get a subtree
                        // reader, and other values are read in place.
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            data0 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                            subtreeUnpacker = unpacker.ReadSubtree();
                            try {
                                data0 = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                            finally {
                                if ((subtreeUnpacker != null)) {
                                    subtreeUnpacker.Dispose();
                                }
                            }
                        }
                        // A nil value read for the key is not assigned.
                        if ((data0 != null)) {
                            result.item_save_info = data0;
                        }
                    }
                    // The value of an unrecognized key is skipped to keep the reader aligned; for
                    // example, {"debug":true,"item_save_info":{...}} loops twice, skips true, then
                    // reads the object.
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
