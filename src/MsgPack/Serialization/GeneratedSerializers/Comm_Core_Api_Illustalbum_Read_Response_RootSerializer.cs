/*
 * Converts a Comm.Core.Api.Illustalbum.Read.Response.Root to and from MessagePack. The constructor
 * fetches string, Main and int serializers from the shared SerializationContext once, and both
 * directions reuse them. Packing writes an eight-entry map keyed by member name in alphabetical
 * order, and the nested body is handed to the Main serializer. Unpacking accepts two shapes. One
 * is that map, matched by key in any order with unknown keys skipped. The other is an array read
 * by position in the same alphabetical order. Members that are absent or nil in the input keep
 * whatever the Root constructor set.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    
    
    /// <summary>
    ///    MessagePackSerializer implementation for <see cref="global::Comm.Core.Api.Illustalbum.Read.Response.Root"/>.
    /// </summary>
    /// <remarks>
    ///    You must not use this class directly in your code.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Illustalbum_Read_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Illustalbum.Read.Response.Root> {
        
        /// <summary>
        /// Writes every map key and also the five string members, so key text and string values go
        /// through one instance.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Encodes and decodes the nested body member. It is taken from the context rather than
        /// built here, so whichever Main serializer the context supplies is the one that runs.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.Illustalbum.Read.Response.Main> _serializer1;
        
        /// <summary>
        /// Shared by the two int members, exception_line and status_code.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        /// Resolves each member serializer once, with a null PolymorphismSchema, so PackToCore and
        /// UnpackFromCore do no lookups per call.
        /// </summary>
        public Comm_Core_Api_Illustalbum_Read_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Illustalbum.Read.Response.Main>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Illustalbum.Read.Response.Root objectTree) {
            // The count 8 must equal the number of key/value pairs written below. Adding or
            // removing a member without changing it produces a map whose header disagrees with its
            // contents.
            packer.PackMapHeader(8);
            // Keys go out in alphabetical order, which is the same order the array branch of
            // UnpackFromCore uses for positional reads. Reordering members here means reordering
            // them there too.
            this._serializer0.PackTo(packer, "body");
            // The nested object is written inline as the value of the body entry by the Main
            // serializer.
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // Both int members are always written as numbers, including 0. On unpack, a nil in
            // their place is tolerated and simply leaves the field at its default.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        /// Creates a new Root and fills it either from an array, by position, or from any other
        /// header, treated as a map of member names to values. Nothing read from input is required,
        /// so a member that is not present keeps its constructor value.
        /// </summary>
        protected override global::Comm.Core.Api.Illustalbum.Read.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Illustalbum.Read.Response.Root result = default(global::Comm.Core.Api.Illustalbum.Read.Response.Root);
            result = new global::Comm.Core.Api.Illustalbum.Read.Response.Root();
            // Array form: item 0 is body, followed by dialog_message, error_message,
            // exception_file, exception_line, execute_date, reason_phrase and status_code. This is
            // the order PackToCore writes its keys in.
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int data_index = 0;
                // Each member below is read only while data_index is below this count, so a short
                // array is allowed. With itemsCount 3, only body, dialog_message and error_message
                // are read, and the other five keep their defaults. Items past the eighth are not
                // read by this method.
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Illustalbum.Read.Response.Main nullable0 = default(global::Comm.Core.Api.Illustalbum.Read.Response.Main);
                if ((data_index < itemsCount)) {
                    // Unlike the string and int reads, the nested object needs the reader advanced
                    // explicitly first. If input ends here, a missing-item error is raised for
                    // position 0.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar such as nil is passed straight to the Main serializer on the same
                    // reader. An array or map gets a subtree reader limited to that collection, so
                    // the nested serializer reads only that collection. The subtree reader is
                    // disposed in finally even when unpacking throws.
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable9 = default(global::MsgPack.Unpacker);
                        disposable9 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(disposable9);
                        }
                        finally {
                            if ((disposable9 != null)) {
                                disposable9.Dispose();
                            }
                        }
                    }
                }
                // A nil or absent body leaves result.body as the constructor set it, instead of
                // overwriting it with null.
                if ((nullable0 != default(global::Comm.Core.Api.Illustalbum.Read.Response.Main))) {
                    result.body = nullable0;
                }
                data_index = (data_index + 1);
                // Each string member follows the same pattern. UnpackStringValue consumes the next
                // item itself. A null result, from nil or from a slot beyond itemsCount, keeps the
                // existing value.
                string nullable1 = default(string);
                if ((data_index < itemsCount)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "System.String dialog_message");
                }
                if ((nullable1 != default(string))) {
                    result.dialog_message = nullable1;
                }
                data_index = (data_index + 1);
                string nullable2 = default(string);
                if ((data_index < itemsCount)) {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "System.String error_message");
                }
                if ((nullable2 != default(string))) {
                    result.error_message = nullable2;
                }
                data_index = (data_index + 1);
                string nullable3 = default(string);
                if ((data_index < itemsCount)) {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "System.String exception_file");
                }
                if ((nullable3 != default(string))) {
                    result.exception_file = nullable3;
                }
                data_index = (data_index + 1);
                // Int members are read as Nullable<int> so that nil can be told apart from 0. Nil
                // yields no value and the field is untouched, while an encoded 0 does set the
                // field to 0.
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                if ((data_index < itemsCount)) {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "Int32 exception_line");
                }
                if (nullable4.HasValue) {
                    result.exception_line = nullable4.Value;
                }
                data_index = (data_index + 1);
                string nullable5 = default(string);
                if ((data_index < itemsCount)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "System.String execute_date");
                }
                if ((nullable5 != default(string))) {
                    result.execute_date = nullable5;
                }
                data_index = (data_index + 1);
                string nullable6 = default(string);
                if ((data_index < itemsCount)) {
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "System.String reason_phrase");
                }
                if ((nullable6 != default(string))) {
                    result.reason_phrase = nullable6;
                }
                data_index = (data_index + 1);
                System.Nullable<int> nullable7 = default(System.Nullable<int>);
                if ((data_index < itemsCount)) {
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "Int32 status_code");
                }
                if (nullable7.HasValue) {
                    result.status_code = nullable7.Value;
                }
                data_index = (data_index + 1);
            }
            else {
                // Non-array input is read as a map. itemsCount1 is the number of key/value pairs,
                // and each loop pass consumes exactly one key and its value.
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string nullable8 = default(string);
                    string unpacked = default(string);
                    // Every key must be a non-null string. A nil key throws at once rather than
                    // being skipped along with its value.
                    unpacked = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "MemberName");
                    if ((unpacked != default(string))) {
                        nullable8 = unpacked;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are compared with ordinal, case-sensitive equality and may arrive in
                    // any order; the test order here differs from the pack order without effect. A
                    // repeated key is applied again, so the last non-nil occurrence wins.
                    if ((nullable8 == "status_code")) {
                        System.Nullable<int> nullable9 = default(System.Nullable<int>);
                        nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "Int32 status_code");
                        if (nullable9.HasValue) {
                            result.status_code = nullable9.Value;
                        }
                    }
                    else {
                        if ((nullable8 == "reason_phrase")) {
                            string nullable10 = default(string);
                            nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "System.String reason_phrase");
                            if ((nullable10 != default(string))) {
                                result.reason_phrase = nullable10;
                            }
                        }
                        else {
                            if ((nullable8 == "execute_date")) {
                                string nullable11 = default(string);
                                nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "System.String execute_date");
                                if ((nullable11 != default(string))) {
                                    result.execute_date = nullable11;
                                }
                            }
                            else {
                                if ((nullable8 == "exception_line")) {
                                    System.Nullable<int> nullable12 = default(System.Nullable<int>);
                                    nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "Int32 exception_line");
                                    if (nullable12.HasValue) {
                                        result.exception_line = nullable12.Value;
                                    }
                                }
                                else {
                                    if ((nullable8 == "exception_file")) {
                                        string nullable13 = default(string);
                                        nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "System.String exception_file");
                                        if ((nullable13 != default(string))) {
                                            result.exception_file = nullable13;
                                        }
                                    }
                                    else {
                                        if ((nullable8 == "error_message")) {
                                            string nullable14 = default(string);
                                            nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "System.String error_message");
                                            if ((nullable14 != default(string))) {
                                                result.error_message = nullable14;
                                            }
                                        }
                                        else {
                                            if ((nullable8 == "dialog_message")) {
                                                string nullable15 = default(string);
                                                nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Illustalbum.Read.Response.Root), "System.String dialog_message");
                                                if ((nullable15 != default(string))) {
                                                    result.dialog_message = nullable15;
                                                }
                                            }
                                            else {
                                                // The body value goes through the same
                                                // scalar-or-subtree handling as in the array branch.
                                                if ((nullable8 == "body")) {
                                                    global::Comm.Core.Api.Illustalbum.Read.Response.Main nullable16 = default(global::Comm.Core.Api.Illustalbum.Read.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        // Here the error reports the pair index i, not a
                                                        // fixed member position as in the array branch. For
                                                        // example, input that ends while reading the value
                                                        // of the fourth pair reports 3.
                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                                == false)) {
                                                        nullable16 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        global::MsgPack.Unpacker disposable10 = default(global::MsgPack.Unpacker);
                                                        disposable10 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable16 = this._serializer1.UnpackFrom(disposable10);
                                                        }
                                                        finally {
                                                            if ((disposable10 != null)) {
                                                                disposable10.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable16 != default(global::Comm.Core.Api.Illustalbum.Read.Response.Main))) {
                                                        result.body = nullable16;
                                                    }
                                                }
                                                else {
                                                    // An unrecognized key, for example "Body" with a
                                                    // capital B, has its value skipped whole, including
                                                    // any nested array or map. Input with extra members
                                                    // therefore still unpacks.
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
            // The result is never null. An empty map or a zero-length array returns a Root holding
            // only its constructor defaults.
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
