/*
 * Holds MessagePack serializers for the Androidverify request and response Main types. The request
 * carries two strings, purchase_data and signature. The response carries a nested
 * ItemSaveInfoObject under item_save_info plus a purchase_token string. Each packs as a map with
 * keys in alphabetical order and unpacks from either that map or a positional array in the same
 * order. Nil or absent values leave members as constructed. The response serializer takes its
 * ItemSaveInfoObject serializer from the context and delegates nested reads and writes to it.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Serializes the Androidverify request Main as a two-entry map. The attributes mark it as
    /// non-user code for the debugger and record the builder name and version.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Androidverify_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Shop.Androidverify.Request.Main> {
        
        /// <summary>
        /// Writes both keys and both string values.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// A null schema gives the context's plain string serializer, stored once for every later
        /// call.
        /// </summary>
        public Comm_Core_Api_Shop_Androidverify_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Androidverify.Request.Main objectTree) {
            // Two pairs follow, purchase_data before signature. That alphabetical order also fixes
            // positions 0 and 1 for the array form.
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "purchase_data");
            this._serializer0.PackTo(packer, objectTree.purchase_data);
            this._serializer0.PackTo(packer, "signature");
            this._serializer0.PackTo(packer, objectTree.signature);
        }
        
        /// <summary>
        /// Starts from a new Main, so either member keeps its constructor value when the input
        /// omits it or gives nil.
        /// </summary>
        protected override Comm.Core.Api.Shop.Androidverify.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Androidverify.Request.Main result = default(Comm.Core.Api.Shop.Androidverify.Request.Main);
            result = new Comm.Core.Api.Shop.Androidverify.Request.Main();
            // Array form: item 0 is purchase_data and item 1 is signature. An array of length 1
            // sets only purchase_data.
            if (unpacker.IsArrayHeader) {
                int unpacking_Index = 0;
                int unpacking_Length = 0;
                unpacking_Length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string nullable = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidverify.Request.Main), "System.String purchase_data");
                }
                if ((null != nullable)) {
                    result.purchase_data = nullable;
                }
                // The index advances even when the slot was absent, so the signature check below
                // sees the true position.
                unpacking_Index = (unpacking_Index + 1);
                string nullable0 = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidverify.Request.Main), "System.String signature");
                }
                if ((null != nullable0)) {
                    result.signature = nullable0;
                }
                unpacking_Index = (unpacking_Index + 1);
            }
            else {
                int unpacking_Length0 = 0;
                unpacking_Length0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form reads one key and then its value on each pass, for as many pairs as the
                // header declares.
                for (int unpacking_Index0 = 0; (unpacking_Index0 < unpacking_Length0); unpacking_Index0 = (unpacking_Index0 + 1)) {
                    string unpackedValue_MemberName = default(string);
                    string unpackedValue_MemberName0 = default(string);
                    unpackedValue_MemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidverify.Request.Main), "MemberName");
                    if ((null != unpackedValue_MemberName0)) {
                        unpackedValue_MemberName = unpackedValue_MemberName0;
                    }
                    else {
                        // A nil key is rejected, because the value after it cannot be matched.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // signature is tested before purchase_data; the order does not matter, because
                    // a key matches only one branch. If a key repeats, the later non-null value
                    // wins.
                    if ((unpackedValue_MemberName == "signature")) {
                        string nullable = default(string);
                        nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidverify.Request.Main), "System.String signature");
                        if ((null != nullable)) {
                            result.signature = nullable;
                        }
                    }
                    else {
                        if ((unpackedValue_MemberName == "purchase_data")) {
                            string nullable0 = default(string);
                            nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidverify.Request.Main), "System.String purchase_data");
                            if ((null != nullable0)) {
                                result.purchase_data = nullable0;
                            }
                        }
                        else {
                            // Any other key has its value skipped in full, keeping the next key
                            // read aligned.
                            unpacker.Skip();
                        }
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition holds, otherwise whenFalse. Both arguments are evaluated
        /// before the call.
        /// </summary>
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
    /// Serializes the Androidverify response Main: a nested item_save_info object and a
    /// purchase_token string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Androidverify_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Shop.Androidverify.Response.Main> {
        
        /// <summary>
        /// Writes both keys and the purchase_token value.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Handles item_save_info, so that object's encoding is whatever the context's serializer
        /// for it produces.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        /// <summary>
        /// Both serializers are fetched with null schemas and must be set before any pack or
        /// unpack, which use them unchecked.
        /// </summary>
        public Comm_Core_Api_Shop_Androidverify_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Androidverify.Response.Main objectTree) {
            // Two pairs, with item_save_info first and then purchase_token; that order is also the
            // position order expected from arrays.
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "purchase_token");
            this._serializer0.PackTo(packer, objectTree.purchase_token);
        }
        
        /// <summary>
        /// Creates a fresh Main and fills it from array or map input. Anything missing or nil keeps
        /// its constructor value.
        /// </summary>
        protected override Comm.Core.Api.Shop.Androidverify.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Androidverify.Response.Main result = default(Comm.Core.Api.Shop.Androidverify.Response.Main);
            result = new Comm.Core.Api.Shop.Androidverify.Response.Main();
            // Array form: item 0 is item_save_info and item 1 is purchase_token. An empty array
            // sets nothing.
            if (unpacker.IsArrayHeader) {
                int unpacking_Index = 0;
                int unpacking_Length = 0;
                unpacking_Length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((unpacking_Index < unpacking_Length)) {
                    // The nested object requires an explicit Read so its header can be checked. If
                    // the stream has ended, a missing-item error is raised for index 0.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // Scalar values, such as nil, go directly to the nested serializer. An array
                    // or map is confined to a subtree unpacker, which is disposed in finally even
                    // if the nested unpack throws.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                // A null result does not clear item_save_info.
                if ((null != nullable)) {
                    result.item_save_info = nullable;
                }
                unpacking_Index = (unpacking_Index + 1);
                string nullable0 = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidverify.Response.Main), "System.String purchase_token");
                }
                if ((null != nullable0)) {
                    result.purchase_token = nullable0;
                }
                unpacking_Index = (unpacking_Index + 1);
            }
            else {
                int unpacking_Length0 = 0;
                unpacking_Length0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form: one key/value pair per pass, with keys in any order.
                for (int unpacking_Index0 = 0; (unpacking_Index0 < unpacking_Length0); unpacking_Index0 = (unpacking_Index0 + 1)) {
                    string unpackedValue_MemberName = default(string);
                    string unpackedValue_MemberName0 = default(string);
                    unpackedValue_MemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidverify.Response.Main), "MemberName");
                    if ((null != unpackedValue_MemberName0)) {
                        unpackedValue_MemberName = unpackedValue_MemberName0;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // An exact, case-sensitive match on purchase_token. A repeated key lets the
                    // later non-null string overwrite the earlier one.
                    if ((unpackedValue_MemberName == "purchase_token")) {
                        string nullable = default(string);
                        nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidverify.Response.Main), "System.String purchase_token");
                        if ((null != nullable)) {
                            result.purchase_token = nullable;
                        }
                    }
                    else {
                        // The nested branch mirrors the array path: it reads the header
                        // explicitly, then unpacks directly or through a subtree.
                        if ((unpackedValue_MemberName == "item_save_info")) {
                            Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable0 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                            // On a premature end of input the error reports this map entry's
                            // index.
                            if ((unpacker.Read() == false)) {
                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_Index0);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                nullable0 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                                subtreeUnpacker0 = unpacker.ReadSubtree();
                                try {
                                    nullable0 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                                }
                                finally {
                                    if ((subtreeUnpacker0 != null)) {
                                        subtreeUnpacker0.Dispose();
                                    }
                                }
                            }
                            if ((null != nullable0)) {
                                result.item_save_info = nullable0;
                            }
                        }
                        else {
                            // Unknown keys are consumed with their entire value, so unexpected
                            // fields do not break the parse.
                            unpacker.Skip();
                        }
                    }
                }
            }
            // Returns the filled object from either branch.
            return result;
        }
        
        /// <summary>
        /// Picks whenTrue or whenFalse by condition. Both arguments are evaluated before the call
        /// is made.
        /// </summary>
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
