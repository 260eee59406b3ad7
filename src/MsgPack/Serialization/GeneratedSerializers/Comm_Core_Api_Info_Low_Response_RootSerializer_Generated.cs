/*
 * Converts the response Root object to and from MessagePack. Packing always writes a map of eight
 * name/value pairs, while unpacking accepts either that map form or a positional array form. The
 * constructor fetches three serializers from the shared SerializationContext: one for strings, one
 * for the nested Main body and one for ints. Both directions reuse them, so the constructor must
 * finish before any pack or unpack call. On read, a fresh Root is created, and only members whose
 * wire value is present and non-null are assigned; every other member keeps whatever the Root
 * constructor gave it.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Object serializer implementation for <see cref="global::Comm.Core.Api.Info.Low.Response.Root"/>.
    /// </summary>
    /// <remarks>
    /// This class Inherits <see cref="MessagePackSerializer{T}"/>. See this class for detail.
    /// <para>
    /// This class was generated with MsgPack.Serialization.CodeDomSerializers 0.6.0.0.
    /// </para>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Info_Low_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Root> {
        
        /// <summary>
        /// Shared string serializer, used for every map key that is written and for the string
        /// member values.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the nested body member. On read it is given either the main unpacker or a
        /// subtree unpacker, depending on the shape of the value.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Main> _serializer1;
        
        /// <summary>
        /// Int serializer for exception_line and status_code when packing; reads of those members
        /// go through UnpackHelpers instead.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        /// Resolves each serializer once from the context with a null PolymorphismSchema, so every
        /// later pack and unpack call reuses the same instances.
        /// </summary>
        public Comm_Core_Api_Info_Low_Response_RootSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Info.Low.Response.Main>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Low.Response.Root objectTree) {
            // The header promises exactly eight key/value pairs, matching the eight PackTo pairs
            // below. Adding or removing a member means changing this count as well, or readers
            // will misparse the stream.
            packer.PackMapHeader(8);
            // Keys are written in alphabetical order. The array branch of UnpackFromCore reads
            // members in this same order, so the two must stay aligned.
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // exception_line and status_code are plain ints, so they are always written as numbers
            // and never as nil.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        /// Reads one Root from an unpacker positioned on a collection header. The header kind
        /// selects positional (array) or keyed (map) decoding.
        /// </summary>
        protected override global::Comm.Core.Api.Info.Low.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Info.Low.Response.Root result = default(global::Comm.Core.Api.Info.Low.Response.Root);
            // The object is built first with its parameterless constructor, so members absent from
            // the input, or sent as nil, keep their constructor values.
            result = new global::Comm.Core.Api.Info.Low.Response.Root();
            // Array form: element N fills the Nth member in the alphabetical order that PackToCore
            // uses for its keys.
            if (unpacker.IsArrayHeader) {
                int nullablesSpecifiedCount = 0;
                // nullablesSpecifiedCount holds how many array elements remain and is decremented
                // after each member, so a short array leaves the trailing members unread. For
                // example, a 3-element array fills body, dialog_message and error_message; the
                // count then reaches 0 and the other five members stay untouched.
                nullablesSpecifiedCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Info.Low.Response.Main nullable = default(global::Comm.Core.Api.Info.Low.Response.Main);
                // Guarding each read with count > 0 keeps the code from reading past the end of a
                // short array.
                if ((nullablesSpecifiedCount > 0)) {
                    // The body needs an explicit Read to move onto its value. If the stream ends
                    // here, a missing-item error for position 0 is thrown.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar value is handed straight to the Main serializer. An array or map
                    // goes through ReadSubtree, so the nested serializer works on an unpacker
                    // scoped to just that collection.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subTreeUnpacker = default(global::MsgPack.Unpacker);
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(subTreeUnpacker);
                        }
                        finally {
                            // The subtree unpacker is disposed in finally, so it is released even
                            // when the nested UnpackFrom throws.
                            if ((subTreeUnpacker != null)) {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                // A null body result leaves result.body as the constructor set it instead of
                // overwriting it with null.
                if ((nullable != null)) {
                    result.body = nullable;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
                string nullable0 = default(string);
                // The string members follow the same pattern: read only while elements remain, and
                // assign only a non-null result, so a nil element leaves dialog_message unchanged.
                if ((nullablesSpecifiedCount > 0)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "System.String dialog_message");
                }
                if ((nullable0 != null)) {
                    result.dialog_message = nullable0;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
                string nullable1 = default(string);
                if ((nullablesSpecifiedCount > 0)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "System.String error_message");
                }
                if ((nullable1 != null)) {
                    result.error_message = nullable1;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
                string nullable2 = default(string);
                if ((nullablesSpecifiedCount > 0)) {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "System.String exception_file");
                }
                if ((nullable2 != null)) {
                    result.exception_file = nullable2;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
                // Integer members are read as Nullable<int> so a nil element can be told apart
                // from 0. Only a real value is copied into exception_line; nil leaves the
                // constructor value in place.
                global::System.Nullable<int> nullable3 = default(global::System.Nullable<int>);
                if ((nullablesSpecifiedCount > 0)) {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "Int32 exception_line");
                }
                if (nullable3.HasValue) {
                    result.exception_line = nullable3.Value;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
                string nullable4 = default(string);
                if ((nullablesSpecifiedCount > 0)) {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "System.String execute_date");
                }
                if ((nullable4 != null)) {
                    result.execute_date = nullable4;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
                string nullable5 = default(string);
                if ((nullablesSpecifiedCount > 0)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "System.String reason_phrase");
                }
                if ((nullable5 != null)) {
                    result.reason_phrase = nullable5;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
                global::System.Nullable<int> nullable6 = default(global::System.Nullable<int>);
                if ((nullablesSpecifiedCount > 0)) {
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "Int32 status_code");
                }
                if (nullable6.HasValue) {
                    result.status_code = nullable6.Value;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
            }
            else {
                // Map form: itemsCount is the number of key/value pairs, and each iteration
                // consumes exactly one key and then one value.
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i = 0;
                // The loop runs once per pair, and i is the pair index used in missing-item
                // errors. An empty map (0 pairs) returns the freshly constructed Root unchanged.
                for (
                ; (i < itemsCount); i = (i + 1)
                ) {
                    string memberName = default(string);
                    string nullablemberName = default(string);
                    // Every key must be a non-null string; a nil key aborts the whole unpack with
                    // a null-is-prohibited error.
                    nullablemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "MemberName");
                    if ((nullablemberName != null)) {
                        memberName = nullablemberName;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are matched by exact, ordinal string equality, so pair order does not
                    // matter and a repeated key overwrites the earlier value. For example, a map
                    // with status_code 200 followed by status_code 404 ends with status_code =
                    // 404.
                    if ((memberName == "status_code")) {
                        global::System.Nullable<int> nullable7 = default(global::System.Nullable<int>);
                        nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "Int32 status_code");
                        if (nullable7.HasValue) {
                            result.status_code = nullable7.Value;
                        }
                    }
                    else {
                        if ((memberName == "reason_phrase")) {
                            string nullable8 = default(string);
                            nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "System.String reason_phrase");
                            if ((nullable8 != null)) {
                                result.reason_phrase = nullable8;
                            }
                        }
                        else {
                            if ((memberName == "execute_date")) {
                                string nullable9 = default(string);
                                nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "System.String execute_date");
                                if ((nullable9 != null)) {
                                    result.execute_date = nullable9;
                                }
                            }
                            else {
                                if ((memberName == "exception_line")) {
                                    global::System.Nullable<int> nullable10 = default(global::System.Nullable<int>);
                                    nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "Int32 exception_line");
                                    if (nullable10.HasValue) {
                                        result.exception_line = nullable10.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "exception_file")) {
                                        string nullable11 = default(string);
                                        nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "System.String exception_file");
                                        if ((nullable11 != null)) {
                                            result.exception_file = nullable11;
                                        }
                                    }
                                    else {
                                        if ((memberName == "error_message")) {
                                            string nullable12 = default(string);
                                            nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "System.String error_message");
                                            if ((nullable12 != null)) {
                                                result.error_message = nullable12;
                                            }
                                        }
                                        else {
                                            if ((memberName == "dialog_message")) {
                                                string nullable13 = default(string);
                                                nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Root), "System.String dialog_message");
                                                if ((nullable13 != null)) {
                                                    result.dialog_message = nullable13;
                                                }
                                            }
                                            else {
                                                // body is the only member decoded through a
                                                // serializer rather than UnpackHelpers, because its
                                                // value is a nested Main object.
                                                if ((memberName == "body")) {
                                                    global::Comm.Core.Api.Info.Low.Response.Main nullable14 = default(global::Comm.Core.Api.Info.Low.Response.Main);
                                                    // As in the array branch, the body needs an explicit
                                                    // Read. Here the error reports loop index i, the
                                                    // pair's position in the map.
                                                    if ((unpacker.Read() == false)) {
                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        nullable14 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        global::MsgPack.Unpacker subTreeUnpacker = default(global::MsgPack.Unpacker);
                                                        subTreeUnpacker = unpacker.ReadSubtree();
                                                        try {
                                                            nullable14 = this._serializer1.UnpackFrom(subTreeUnpacker);
                                                        }
                                                        finally {
                                                            if ((subTreeUnpacker != null)) {
                                                                subTreeUnpacker.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable14 != null)) {
                                                        result.body = nullable14;
                                                    }
                                                }
                                                else {
                                                    // The value of an unknown key is skipped, so the
                                                    // next iteration starts at the following key and
                                                    // maps carrying extra fields can still be read.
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
            // Both branches end here with the same constructed Root, which is never null.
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
