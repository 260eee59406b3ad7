/*
 * Converts a Play response Root object to and from MessagePack. Packing always writes a map of
 * eight entries, each a string key followed by its value, with the keys in alphabetical order. The
 * nested body goes through a Main serializer taken from the context, the string members through a
 * shared string serializer, and the two int members through an int serializer. Unpacking accepts
 * either that map form or a positional array whose items follow the same alphabetical order. In
 * both forms a nil or absent value leaves the member as the constructor set it. The three
 * serializer fields are filled once in the constructor and reused by every pack and unpack call.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// DebuggerNonUserCode makes the debugger treat this class as non-user code, so stepping passes
    /// over it. GeneratedCode records the builder name and version given in its arguments.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Scout_Play_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Scout.Play.Response.Root> {
        
        /// <summary>
        /// One string serializer does double duty: it writes every map key as well as the five
        /// string member values.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Every read and write of the nested body goes through this serializer, so a change in how
        /// Main is encoded takes effect here without touching this class.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.Scout.Play.Response.Main> _serializer1;
        
        /// <summary>
        /// Shared by exception_line and status_code, the only int members.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        /// Each lookup passes a null PolymorphismSchema, so the context returns its ordinary
        /// serializer for the declared type with no polymorphic type handling. PackToCore and
        /// UnpackFromCore use these fields without null checks, so all three must be assigned here.
        /// </summary>
        public Comm_Core_Api_Scout_Play_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Scout.Play.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Scout.Play.Response.Root objectTree) {
            // The 8 must equal the number of key/value pairs written below. Adding or removing a
            // member means changing this count, or a reader takes the wrong number of pairs and
            // misreads whatever follows in the stream.
            packer.PackMapHeader(8);
            // Keys go out in alphabetical order, from body to status_code. The array branch of
            // UnpackFromCore expects positional items in this same order, so the two lists must be
            // kept aligned.
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // Default values are still written: an exception_line of 0 produces an entry, so the
            // map always has exactly eight pairs.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        /// Expects the unpacker to sit on the header of this object's array or map and branches on
        /// which kind it is. A fresh Root is created first, so any member not found in the input
        /// keeps its constructor value.
        /// </summary>
        protected override Comm.Core.Api.Scout.Play.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Scout.Play.Response.Root result = default(Comm.Core.Api.Scout.Play.Response.Root);
            result = new Comm.Core.Api.Scout.Play.Response.Root();
            // Array form is positional: item 0 is body, then dialog_message, error_message,
            // exception_file, exception_line, execute_date, reason_phrase, and item 7 is
            // status_code. Each slot is read only while the index is below the length. For
            // example, a length of 3 fills body, dialog_message and error_message and leaves the
            // other five unchanged. Items past the eighth are not read by this branch.
            if (unpacker.IsArrayHeader) {
                int unpacking_Index = 0;
                int unpacking_Length = 0;
                unpacking_Length = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Scout.Play.Response.Main nullable = default(Comm.Core.Api.Scout.Play.Response.Main);
                if ((unpacking_Index < unpacking_Length)) {
                    // The string and int helpers read the next item themselves, but the nested
                    // object needs an explicit Read so its header kind can be inspected first. A
                    // false result means the stream ended before the item, and the missing-item
                    // error reports index 0.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar such as nil is handed straight to the Main serializer. An array or
                    // map header is wrapped in ReadSubtree so the nested serializer sees only that
                    // value's items. The finally disposes the subtree even if the nested unpack
                    // throws.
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
                // A null body, as produced for nil input, does not overwrite the member, so the
                // constructor's value survives.
                if ((null != nullable)) {
                    result.body = nullable;
                }
                // The index advances whether or not the slot was present. Once it reaches the
                // length, every later slot check fails and those members are left alone.
                unpacking_Index = (unpacking_Index + 1);
                string nullable0 = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "System.String dialog_message");
                }
                if ((null != nullable0)) {
                    result.dialog_message = nullable0;
                }
                unpacking_Index = (unpacking_Index + 1);
                string nullable1 = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "System.String error_message");
                }
                if ((null != nullable1)) {
                    result.error_message = nullable1;
                }
                unpacking_Index = (unpacking_Index + 1);
                string nullable2 = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "System.String exception_file");
                }
                if ((null != nullable2)) {
                    result.exception_file = nullable2;
                }
                unpacking_Index = (unpacking_Index + 1);
                // Int members are read through a nullable so that nil can be told apart from 0.
                // Only a present value is assigned; nil leaves exception_line unchanged instead of
                // setting it to 0.
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "Int32 exception_line");
                }
                if (nullable3.HasValue) {
                    result.exception_line = nullable3.Value;
                }
                unpacking_Index = (unpacking_Index + 1);
                string nullable4 = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "System.String execute_date");
                }
                if ((null != nullable4)) {
                    result.execute_date = nullable4;
                }
                unpacking_Index = (unpacking_Index + 1);
                string nullable5 = default(string);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "System.String reason_phrase");
                }
                if ((null != nullable5)) {
                    result.reason_phrase = nullable5;
                }
                unpacking_Index = (unpacking_Index + 1);
                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                if ((unpacking_Index < unpacking_Length)) {
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "Int32 status_code");
                }
                if (nullable6.HasValue) {
                    result.status_code = nullable6.Value;
                }
                unpacking_Index = (unpacking_Index + 1);
            }
            else {
                // In map form the count is the number of key/value pairs, and each pass reads one
                // key and then its value. Keys may arrive in any order. A key that appears twice
                // is processed twice, so its later non-null value wins.
                int unpacking_Length0 = 0;
                unpacking_Length0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpacking_Index0 = 0; (unpacking_Index0 < unpacking_Length0); unpacking_Index0 = (unpacking_Index0 + 1)) {
                    string unpackedValue_MemberName = default(string);
                    string unpackedValue_MemberName0 = default(string);
                    unpackedValue_MemberName0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "MemberName");
                    // A nil key throws instead of being skipped, because without a name the value
                    // that follows cannot be matched to a member.
                    if ((null != unpackedValue_MemberName0)) {
                        unpackedValue_MemberName = unpackedValue_MemberName0;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // String == is an ordinal, case-sensitive comparison, so "Status_Code" does
                    // not match and falls through to Skip. For example, the map {"status_code":
                    // 200, "extra": 1} sets status_code to 200, skips the value of extra, and
                    // leaves the rest unchanged.
                    if ((unpackedValue_MemberName == "status_code")) {
                        System.Nullable<int> nullable = default(System.Nullable<int>);
                        nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "Int32 status_code");
                        if (nullable.HasValue) {
                            result.status_code = nullable.Value;
                        }
                    }
                    else {
                        if ((unpackedValue_MemberName == "reason_phrase")) {
                            string nullable0 = default(string);
                            nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "System.String reason_phrase");
                            if ((null != nullable0)) {
                                result.reason_phrase = nullable0;
                            }
                        }
                        else {
                            if ((unpackedValue_MemberName == "execute_date")) {
                                string nullable1 = default(string);
                                nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "System.String execute_date");
                                if ((null != nullable1)) {
                                    result.execute_date = nullable1;
                                }
                            }
                            else {
                                if ((unpackedValue_MemberName == "exception_line")) {
                                    System.Nullable<int> nullable2 = default(System.Nullable<int>);
                                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "Int32 exception_line");
                                    if (nullable2.HasValue) {
                                        result.exception_line = nullable2.Value;
                                    }
                                }
                                else {
                                    if ((unpackedValue_MemberName == "exception_file")) {
                                        string nullable3 = default(string);
                                        nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "System.String exception_file");
                                        if ((null != nullable3)) {
                                            result.exception_file = nullable3;
                                        }
                                    }
                                    else {
                                        if ((unpackedValue_MemberName == "error_message")) {
                                            string nullable4 = default(string);
                                            nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "System.String error_message");
                                            if ((null != nullable4)) {
                                                result.error_message = nullable4;
                                            }
                                        }
                                        else {
                                            if ((unpackedValue_MemberName == "dialog_message")) {
                                                string nullable5 = default(string);
                                                nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Play.Response.Root), "System.String dialog_message");
                                                if ((null != nullable5)) {
                                                    result.dialog_message = nullable5;
                                                }
                                            }
                                            else {
                                                if ((unpackedValue_MemberName == "body")) {
                                                    Comm.Core.Api.Scout.Play.Response.Main nullable6 = default(Comm.Core.Api.Scout.Play.Response.Main);
                                                    // This is the same explicit Read as in the array
                                                    // branch, but here the missing-item error reports
                                                    // the current map entry index rather than 0.
                                                    if ((unpacker.Read() == false)) {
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
                                                    // For an unrecognised key, Skip consumes the entire
                                                    // value, including any nested array or map, so the
                                                    // next pass reads the next key in the right place.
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
            // The same instance is returned from both branches, fully or partly filled according
            // to the input.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition holds, otherwise whenFalse. Unlike the ?: operator, both
        /// arguments are evaluated before the call, whichever one is returned.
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
