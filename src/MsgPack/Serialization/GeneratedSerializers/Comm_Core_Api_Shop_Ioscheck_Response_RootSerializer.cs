/*
 * Converts a Comm.Core.Api.Shop.Ioscheck.Response.Root to and from MessagePack with the MsgPack
 * serialization library. The constructor fetches a string serializer and an int serializer from
 * the SerializationContext. PackToCore then writes the object as a seven-entry map with snake_case
 * keys in alphabetical order. UnpackFromCore reads either that map form or a positional array in
 * the same order. Both paths share only the two cached serializers, and unpacking starts from a
 * fresh Root whose members are overwritten only by non-nil values.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;
    using MsgPack;
    using MsgPack.Serialization;
    
    
    /// <summary>
    ///    MessagePack serializer implementation for <see cref="global::Comm.Core.Api.Shop.Ioscheck.Response.Root"/>.
    /// </summary>
    /// <remarks>
    ///    The generated serializer class explicitly disables CodeDOM execution when the environment is running on full .NET framework.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Ioscheck_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Shop.Ioscheck.Response.Root> {
        
        /// <summary>
        /// Serializer for strings, used both for every map key and for the five string members:
        /// dialog_message, error_message, exception_file, execute_date and reason_phrase.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the two int members, exception_line and status_code; only packing uses
        /// it, since unpacking reads ints through UnpackHelpers directly.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Resolves both member serializers once from the context with a null polymorphism schema,
        /// so every later PackToCore call reuses them instead of looking them up per value.
        /// </summary>
        public Comm_Core_Api_Shop_Ioscheck_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        /// <summary>
        /// Writes a map header of 7 followed by exactly 7 key/value pairs; the header count must
        /// stay equal to the number of pairs written, or a reader misaligns on whatever follows.
        /// Keys go out in alphabetical order, which is also the position order the array branch of
        /// UnpackFromCore expects.
        /// </summary>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.Ioscheck.Response.Root objectTree) {
            packer.PackMapHeader(7);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // exception_line and status_code go through the int serializer, so they appear as
            // integers and never as nil.
            this._serializer1.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer1.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        /// Reads a Root from the value the unpacker is positioned on, accepting either a map keyed
        /// by member name or an array holding the members by position.
        /// </summary>
        protected override global::Comm.Core.Api.Shop.Ioscheck.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Shop.Ioscheck.Response.Root result = default(global::Comm.Core.Api.Shop.Ioscheck.Response.Root);
            // The object is built before any data is read, so any member that is absent from the
            // input or given as nil keeps the value the parameterless constructor gave it.
            result = new global::Comm.Core.Api.Shop.Ioscheck.Response.Root();
            // Array form: item 0 is dialog_message, 1 error_message, 2 exception_file, 3
            // exception_line, 4 execute_date, 5 reason_phrase and 6 status_code, matching the key
            // order PackToCore uses.
            if (unpacker.IsArrayHeader) {
                int nullableLastIndex = default(int);
                int itemsCount0 = default(int);
                // itemsCount0 is the declared array length, and nullableLastIndex tracks which
                // position is being filled.
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string nullable = default(string);
                // A position is read only if the array is long enough. For example, a 3-item array
                // fills dialog_message, error_message and exception_file; every later guard then
                // fails, which leaves the remaining four members untouched.
                if ((nullableLastIndex < itemsCount0)) {
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "System.String dialog_message");
                }
                // A nil string is not assigned, so it cannot replace the constructor's value with
                // null.
                if ((nullable != null)) {
                    result.dialog_message = nullable;
                }
                // The index advances even when the position was absent or nil, so each later
                // member still lines up with its own position.
                nullableLastIndex = (nullableLastIndex + 1);
                string nullable1 = default(string);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "System.String error_message");
                }
                if ((nullable1 != null)) {
                    result.error_message = nullable1;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                string nullable2 = default(string);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "System.String exception_file");
                }
                if ((nullable2 != null)) {
                    result.exception_file = nullable2;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                // Ints are read as Nullable<int> so that a nil item can be told apart from 0; only
                // a value that is present is copied to the non-nullable member.
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                nullable3 = default(System.Nullable<int>);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "Int32 exception_line");
                }
                // For example, nil at position 3 leaves HasValue false, so exception_line keeps
                // its constructor value instead of being set.
                if ((nullable3.HasValue == true)) {
                    result.exception_line = nullable3.Value;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                string nullable4 = default(string);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "System.String execute_date");
                }
                if ((nullable4 != null)) {
                    result.execute_date = nullable4;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                string nullable5 = default(string);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "System.String reason_phrase");
                }
                if ((nullable5 != null)) {
                    result.reason_phrase = nullable5;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                nullable6 = default(System.Nullable<int>);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "Int32 status_code");
                }
                if ((nullable6.HasValue == true)) {
                    result.status_code = nullable6.Value;
                }
                nullableLastIndex = (nullableLastIndex + 1);
            }
            else {
                // Map form: itemsCount1 is the number of key/value pairs, and each pass of the
                // loop consumes one key and then its value.
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int look = 0; (look < itemsCount1); look = (look + 1)) {
                    string memberName0 = default(string);
                    string nullable7 = default(string);
                    // Every key must be a string. A nil key is rejected with an exception rather
                    // than being skipped as unknown.
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "MemberName");
                    if ((nullable7 != null)) {
                        memberName0 = nullable7;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are matched by exact, case-sensitive string equality, so the order of
                    // pairs in the map does not matter. If a key appears twice, a later non-nil
                    // value overwrites the earlier one.
                    if ((memberName0 == "status_code")) {
                        System.Nullable<int> nullable8 = default(System.Nullable<int>);
                        nullable8 = default(System.Nullable<int>);
                        nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "Int32 status_code");
                        if ((nullable8.HasValue == true)) {
                            result.status_code = nullable8.Value;
                        }
                    }
                    else {
                        if ((memberName0 == "reason_phrase")) {
                            string nullable9 = default(string);
                            nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "System.String reason_phrase");
                            if ((nullable9 != null)) {
                                result.reason_phrase = nullable9;
                            }
                        }
                        else {
                            if ((memberName0 == "execute_date")) {
                                string nullable10 = default(string);
                                nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "System.String execute_date");
                                if ((nullable10 != null)) {
                                    result.execute_date = nullable10;
                                }
                            }
                            else {
                                if ((memberName0 == "exception_line")) {
                                    System.Nullable<int> nullable11 = default(System.Nullable<int>);
                                    nullable11 = default(System.Nullable<int>);
                                    nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "Int32 exception_line");
                                    if ((nullable11.HasValue == true)) {
                                        result.exception_line = nullable11.Value;
                                    }
                                }
                                else {
                                    if ((memberName0 == "exception_file")) {
                                        string nullable12 = default(string);
                                        nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "System.String exception_file");
                                        if ((nullable12 != null)) {
                                            result.exception_file = nullable12;
                                        }
                                    }
                                    else {
                                        if ((memberName0 == "error_message")) {
                                            string nullable13 = default(string);
                                            nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "System.String error_message");
                                            if ((nullable13 != null)) {
                                                result.error_message = nullable13;
                                            }
                                        }
                                        else {
                                            if ((memberName0 == "dialog_message")) {
                                                string nullable14 = default(string);
                                                nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Ioscheck.Response.Root), "System.String dialog_message");
                                                if ((nullable14 != null)) {
                                                    result.dialog_message = nullable14;
                                                }
                                            }
                                            else {
                                                // For an unrecognised key the value is skipped,
                                                // which keeps the unpacker positioned on the next
                                                // key; without this step the next pass would read
                                                // that value as a key.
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
            // For an empty map or array this is simply a freshly constructed Root.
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
