/*
 * Holds three MessagePack serializers for the Androidcheck exchange. The request Main carries one
 * int, product_id, and the response Main carries one string, token. The response Root is an
 * eight-entry envelope whose body is a response Main. Each class writes a map of string keys in
 * alphabetical order and reads back either that map form or a positional array in the same key
 * order, leaving members untouched when their value is nil or absent. The Root serializer does not
 * handle body itself: it asks the context for a serializer of the response Main type and delegates
 * every nested read and write to it.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.CodeDom.Compiler;
    using MsgPack.Serialization;
    
    
    /// <summary>
    /// Serializes the Androidcheck request Main as a one-entry map. DebuggerNonUserCode lets the
    /// debugger step over it, and GeneratedCode records the builder name and version in its
    /// arguments.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Androidcheck_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Shop.Androidcheck.Request.Main> {
        
        /// <summary>
        /// Used only to write the key string, since the single member is an int.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Writes the product_id value.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Both lookups pass a null PolymorphismSchema, so plain non-polymorphic serializers come
        /// back. The fields must be set here because the pack path uses them without checks.
        /// </summary>
        public Comm_Core_Api_Shop_Androidcheck_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Androidcheck.Request.Main objectTree) {
            // The header announces exactly one pair; adding a member requires raising this count
            // along with the writes below it.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "product_id");
            this._serializer1.PackTo(packer, objectTree.product_id);
        }
        
        /// <summary>
        /// Starts from a new Main, so product_id keeps its constructor value unless the input
        /// supplies a non-nil integer.
        /// </summary>
        protected override Comm.Core.Api.Shop.Androidcheck.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Androidcheck.Request.Main result = default(Comm.Core.Api.Shop.Androidcheck.Request.Main);
            result = new Comm.Core.Api.Shop.Androidcheck.Request.Main();
            // Array form holds product_id at position 0. An empty array, with a length of 0, reads
            // nothing and returns the fresh object unchanged.
            if (unpacker.IsArrayHeader) {
                int unpacking_Index = 0;
                int unpacking_Length = 0;
                unpacking_Length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable = default(System.Nullable<int>);
                if ((unpacking_Index < unpacking_Length)) {
                    // The helper reads the next item itself and returns it as a nullable int, so
                    // nil becomes no value rather than 0.
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Request.Main), "Int32 product_id");
                }
                // Assigned only when a value exists, so a nil item leaves product_id as
                // constructed.
                if (nullable.HasValue) {
                    result.product_id = nullable.Value;
                }
                // Advances past the only slot. Any further array items are not read by this
                // branch.
                unpacking_Index = (unpacking_Index + 1);
            }
            else {
                int unpacking_Length0 = 0;
                unpacking_Length0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form: one pass per key/value pair, reading the key first and then its value.
                for (int unpacking_Index0 = 0; (unpacking_Index0 < unpacking_Length0); unpacking_Index0 = (unpacking_Index0 + 1)) {
                    string unpackedValue_MemberName = default(string);
                    string unpackedValue_MemberName0 = default(string);
                    // The key is read with the same string helper used for values; a nil key
                    // yields null.
                    unpackedValue_MemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Request.Main), "MemberName");
                    if ((null != unpackedValue_MemberName0)) {
                        unpackedValue_MemberName = unpackedValue_MemberName0;
                    }
                    else {
                        // A null key cannot be matched to any member, so it raises a
                        // null-is-prohibited error for MemberName.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Matching is exact and case-sensitive. If product_id appears twice, the later
                    // non-nil value overwrites the earlier one.
                    if ((unpackedValue_MemberName == "product_id")) {
                        System.Nullable<int> nullable = default(System.Nullable<int>);
                        nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Request.Main), "Int32 product_id");
                        if (nullable.HasValue) {
                            result.product_id = nullable.Value;
                        }
                    }
                    else {
                        // Any other key's value is consumed whole by Skip, keeping the reader
                        // aligned for the next key.
                        unpacker.Skip();
                    }
                }
            }
            // A map with no matching key still returns a valid object with its constructor values.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue if condition is true, else whenFalse. Both arguments are evaluated
        /// before the call, unlike with the ?: operator.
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
    /// Serializes the Androidcheck response Main, whose single member token is written as a string
    /// under the key "token".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Androidcheck_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Shop.Androidcheck.Response.Main> {
        
        /// <summary>
        /// This one serializer writes both the key and the token value, since the type has no other
        /// members.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// A null schema selects the context's ordinary string serializer.
        /// </summary>
        public Comm_Core_Api_Shop_Androidcheck_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Androidcheck.Response.Main objectTree) {
            // One pair: the key "token" and its value. A null token is still written as an entry,
            // so the count stays 1.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "token");
            this._serializer0.PackTo(packer, objectTree.token);
        }
        
        /// <summary>
        /// Accepts either a one-item array or a map. Any shape leaves token unchanged when the
        /// value is nil or missing.
        /// </summary>
        protected override Comm.Core.Api.Shop.Androidcheck.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Androidcheck.Response.Main result = default(Comm.Core.Api.Shop.Androidcheck.Response.Main);
            result = new Comm.Core.Api.Shop.Androidcheck.Response.Main();
            // Array form: token is item 0. An empty array reads nothing.
            if (unpacker.IsArrayHeader) {
                int unpacking_Index = 0;
                int unpacking_Length = 0;
                unpacking_Length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string nullable = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Main), "System.String token");
                }
                // A nil item yields null and is not assigned, so the constructor's token survives.
                if ((null != nullable)) {
                    result.token = nullable;
                }
                // Advances past the only slot. Items beyond the first are not read by this branch.
                unpacking_Index = (unpacking_Index + 1);
            }
            else {
                int unpacking_Length0 = 0;
                unpacking_Length0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form loops once per pair, so the count must match the pairs that actually
                // follow in the stream.
                for (int unpacking_Index0 = 0; (unpacking_Index0 < unpacking_Length0); unpacking_Index0 = (unpacking_Index0 + 1)) {
                    string unpackedValue_MemberName = default(string);
                    string unpackedValue_MemberName0 = default(string);
                    unpackedValue_MemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Main), "MemberName");
                    if ((null != unpackedValue_MemberName0)) {
                        unpackedValue_MemberName = unpackedValue_MemberName0;
                    }
                    else {
                        // Rejects a nil key, because its value could not be matched to any member.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Ordinal, case-sensitive match on "token". A duplicate key lets the later
                    // non-null string win.
                    if ((unpackedValue_MemberName == "token")) {
                        string nullable = default(string);
                        nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Main), "System.String token");
                        if ((null != nullable)) {
                            result.token = nullable;
                        }
                    }
                    else {
                        // Unknown keys are skipped together with their full value, nested content
                        // included.
                        unpacker.Skip();
                    }
                }
            }
            // Returns the object whether or not token was found.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue or whenFalse depending on condition. Both arguments are evaluated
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
    /// Serializes the Androidcheck response Root envelope: a body holding a response Main plus
    /// seven status fields, five strings and two ints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Androidcheck_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Shop.Androidcheck.Response.Root> {
        
        /// <summary>
        /// Writes all eight keys and the five string members.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Handles the nested body. Because it comes from the context, the encoding of Main is
        /// decided there, not in this class.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.Shop.Androidcheck.Response.Main> _serializer1;
        
        /// <summary>
        /// Writes and reads exception_line and status_code.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        /// All three fields are resolved once per serializer instance with null schemas, so neither
        /// body nor the primitive members get polymorphic handling.
        /// </summary>
        public Comm_Core_Api_Shop_Androidcheck_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Shop.Androidcheck.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Androidcheck.Response.Root objectTree) {
            // Eight pairs follow, and this count must match them exactly. Keys run alphabetically,
            // and that order doubles as the position list for the array form in UnpackFromCore.
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "body");
            // Delegates the body, including a null one, to the Main serializer. This writes the
            // nested value in place as the value of the "body" key.
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // Ints are written even when they are 0, so the entry count never varies.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        /// Creates a new Root and fills it from either an array or a map, depending on the header
        /// the unpacker is positioned on.
        /// </summary>
        protected override Comm.Core.Api.Shop.Androidcheck.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Androidcheck.Response.Root result = default(Comm.Core.Api.Shop.Androidcheck.Response.Root);
            result = new Comm.Core.Api.Shop.Androidcheck.Response.Root();
            // Positional order is body, dialog_message, error_message, exception_file,
            // exception_line, execute_date, reason_phrase, status_code. For example, an array of
            // length 5 fills body through exception_line, and execute_date, reason_phrase and
            // status_code keep their constructor values.
            if (unpacker.IsArrayHeader) {
                int unpacking_Index = 0;
                int unpacking_Length = 0;
                unpacking_Length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Shop.Androidcheck.Response.Main nullable = default(Comm.Core.Api.Shop.Androidcheck.Response.Main);
                if ((unpacking_Index < unpacking_Length)) {
                    // The nested body needs an explicit Read so its header can be examined; the
                    // string and int helpers read for themselves. A false result means the stream
                    // ended early and raises a missing-item error for index 0.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // Scalars, including nil, go straight to the Main serializer. An array or map
                    // is read through a subtree unpacker confined to that value, which the finally
                    // disposes even when the nested unpack throws.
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
                // A null result leaves body as constructed rather than clearing it.
                if ((null != nullable)) {
                    result.body = nullable;
                }
                // Advanced unconditionally; once the index equals the length, every later slot is
                // skipped.
                unpacking_Index = (unpacking_Index + 1);
                string nullable0 = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "System.String dialog_message");
                }
                if ((null != nullable0)) {
                    result.dialog_message = nullable0;
                }
                unpacking_Index = (unpacking_Index + 1);
                string nullable1 = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "System.String error_message");
                }
                if ((null != nullable1)) {
                    result.error_message = nullable1;
                }
                unpacking_Index = (unpacking_Index + 1);
                string nullable2 = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "System.String exception_file");
                }
                if ((null != nullable2)) {
                    result.exception_file = nullable2;
                }
                unpacking_Index = (unpacking_Index + 1);
                // A nullable int separates nil from 0, so only a real value replaces
                // exception_line.
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "Int32 exception_line");
                }
                if (nullable3.HasValue) {
                    result.exception_line = nullable3.Value;
                }
                unpacking_Index = (unpacking_Index + 1);
                string nullable4 = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "System.String execute_date");
                }
                if ((null != nullable4)) {
                    result.execute_date = nullable4;
                }
                unpacking_Index = (unpacking_Index + 1);
                string nullable5 = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "System.String reason_phrase");
                }
                if ((null != nullable5)) {
                    result.reason_phrase = nullable5;
                }
                unpacking_Index = (unpacking_Index + 1);
                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "Int32 status_code");
                }
                if (nullable6.HasValue) {
                    result.status_code = nullable6.Value;
                }
                // After the last slot any extra array items remain unread by this branch.
                unpacking_Index = (unpacking_Index + 1);
            }
            else {
                int unpacking_Length0 = 0;
                unpacking_Length0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form: one pass per pair, with keys in any order. A repeated key is processed
                // again, and its last non-null value stands.
                for (int unpacking_Index0 = 0; (unpacking_Index0 < unpacking_Length0); unpacking_Index0 = (unpacking_Index0 + 1)) {
                    string unpackedValue_MemberName = default(string);
                    string unpackedValue_MemberName0 = default(string);
                    unpackedValue_MemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "MemberName");
                    if ((null != unpackedValue_MemberName0)) {
                        unpackedValue_MemberName = unpackedValue_MemberName0;
                    }
                    else {
                        // A nil key throws, because the value after it cannot be assigned to any
                        // member.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are tested in reverse alphabetical order; the order affects only speed,
                    // since each key matches at most one branch. The comparison is ordinal and
                    // case-sensitive.
                    if ((unpackedValue_MemberName == "status_code")) {
                        System.Nullable<int> nullable = default(System.Nullable<int>);
                        nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "Int32 status_code");
                        if (nullable.HasValue) {
                            result.status_code = nullable.Value;
                        }
                    }
                    else {
                        if ((unpackedValue_MemberName == "reason_phrase")) {
                            string nullable0 = default(string);
                            nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "System.String reason_phrase");
                            if ((null != nullable0)) {
                                result.reason_phrase = nullable0;
                            }
                        }
                        else {
                            if ((unpackedValue_MemberName == "execute_date")) {
                                string nullable1 = default(string);
                                nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "System.String execute_date");
                                if ((null != nullable1)) {
                                    result.execute_date = nullable1;
                                }
                            }
                            else {
                                if ((unpackedValue_MemberName == "exception_line")) {
                                    System.Nullable<int> nullable2 = default(System.Nullable<int>);
                                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "Int32 exception_line");
                                    if (nullable2.HasValue) {
                                        result.exception_line = nullable2.Value;
                                    }
                                }
                                else {
                                    if ((unpackedValue_MemberName == "exception_file")) {
                                        string nullable3 = default(string);
                                        nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "System.String exception_file");
                                        if ((null != nullable3)) {
                                            result.exception_file = nullable3;
                                        }
                                    }
                                    else {
                                        if ((unpackedValue_MemberName == "error_message")) {
                                            string nullable4 = default(string);
                                            nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "System.String error_message");
                                            if ((null != nullable4)) {
                                                result.error_message = nullable4;
                                            }
                                        }
                                        else {
                                            if ((unpackedValue_MemberName == "dialog_message")) {
                                                string nullable5 = default(string);
                                                nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Androidcheck.Response.Root), "System.String dialog_message");
                                                if ((null != nullable5)) {
                                                    result.dialog_message = nullable5;
                                                }
                                            }
                                            else {
                                                if ((unpackedValue_MemberName == "body")) {
                                                    Comm.Core.Api.Shop.Androidcheck.Response.Main nullable6 = default(Comm.Core.Api.Shop.Androidcheck.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        // Missing-item errors here carry the map entry
                                                        // index, unlike the fixed 0 used in the array
                                                        // branch.
                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(unpacking_Index0);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        nullable6 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker0 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable6 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                                                        }
                                                        finally {
                                                            if ((subtreeUnpacker0 != null)) {
                                                                subtreeUnpacker0.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((null != nullable6)) {
                                                        result.body = nullable6;
                                                    }
                                                }
                                                else {
                                                    // Unknown keys have their whole value skipped, so an
                                                    // extra field in the input is ignored without
                                                    // misaligning later reads.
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
            // The same Root is returned by both branches, with unmatched members untouched.
            return result;
        }
        
        /// <summary>
        /// Selects whenTrue or whenFalse by condition. Both values are computed before the call.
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
