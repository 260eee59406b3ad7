/*
 * Converts a Comm.Core.Api.Shop.Iosverify.Response.Root to and from MessagePack. Root carries a
 * nested Main body plus five string members and two int members. The constructor caches a string
 * serializer, a Main serializer and an int serializer from the SerializationContext. PackToCore
 * writes an eight-entry map with keys in alphabetical order. UnpackFromCore reads that map, or an
 * array with the same order, into a fresh Root; the body value goes through the Main serializer
 * and the other members through UnpackHelpers.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;
    using MsgPack;
    using MsgPack.Serialization;
    
    
    /// <summary>
    ///    MessagePack serializer implementation for <see cref="global::Comm.Core.Api.Shop.Iosverify.Response.Root"/>.
    /// </summary>
    /// <remarks>
    ///    The generated serializer class explicitly disables CodeDOM execution when the environment is running on full .NET framework.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Iosverify_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Shop.Iosverify.Response.Root> {
        
        /// <summary>
        /// String serializer for all eight keys and for the five string members.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the nested body, used when packing and in both unpack branches.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.Shop.Iosverify.Response.Main> _serializer1;
        
        /// <summary>
        /// Int serializer for exception_line and status_code; only packing uses it.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        /// Fetches the three serializers once with null polymorphism schemas, so every pack and
        /// nested unpack reuses the same instances.
        /// </summary>
        public Comm_Core_Api_Shop_Iosverify_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Shop.Iosverify.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.Iosverify.Response.Root objectTree) {
            // A header count of 8 must equal the pairs written below it: body plus the seven
            // members that Ioscheck's Root also writes. body sorts first alphabetically, so it is
            // also position 0 in the array form.
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "body");
            // The body value is written by the Main serializer, which produces its own nested
            // structure inside this map entry.
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        protected override global::Comm.Core.Api.Shop.Iosverify.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Shop.Iosverify.Response.Root result = default(global::Comm.Core.Api.Shop.Iosverify.Response.Root);
            // A new Root is created up front, so members missing from the input or given as nil
            // keep their constructor values.
            result = new global::Comm.Core.Api.Shop.Iosverify.Response.Root();
            // Array form: position 0 is body, then 1 dialog_message, 2 error_message, 3
            // exception_file, 4 exception_line, 5 execute_date, 6 reason_phrase and 7 status_code.
            if (unpacker.IsArrayHeader) {
                int nullableLastIndex = default(int);
                int itemsCount0 = default(int);
                // itemsCount0 is the declared array length; nullableLastIndex is the position
                // currently being filled, and it advances after every member.
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Shop.Iosverify.Response.Main nullable = default(global::Comm.Core.Api.Shop.Iosverify.Response.Main);
                if ((nullableLastIndex < itemsCount0)) {
                    // The nested body is read by moving the unpacker onto it first. If the stream
                    // has no further value, the error names position 0.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar body value is passed straight to the Main serializer, while an
                    // array or map is read through a subtree so the Main serializer cannot consume
                    // entries beyond its own collection.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable = _serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            nullable = _serializer1.UnpackFrom(disposable0);
                        }
                        finally {
                            // Disposal in finally ends the subtree even when the nested read
                            // throws, so the outer unpacker can go on past body.
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                // A null body is not assigned, so the constructor's body stays in place.
                if ((nullable != null)) {
                    result.body = nullable;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                string nullable1 = default(string);
                // Each later position is read only when the array reaches it. For example, a
                // 2-item array sets body and dialog_message, and the six members after them are
                // left as constructed.
                if ((nullableLastIndex < itemsCount0)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "System.String dialog_message");
                }
                if ((nullable1 != null)) {
                    result.dialog_message = nullable1;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                string nullable2 = default(string);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "System.String error_message");
                }
                if ((nullable2 != null)) {
                    result.error_message = nullable2;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                string nullable3 = default(string);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "System.String exception_file");
                }
                if ((nullable3 != null)) {
                    result.exception_file = nullable3;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                // Ints are read as Nullable<int>, so a nil at this position leaves exception_line
                // unchanged rather than writing a value into it.
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                nullable4 = default(System.Nullable<int>);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "Int32 exception_line");
                }
                if ((nullable4.HasValue == true)) {
                    result.exception_line = nullable4.Value;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                string nullable5 = default(string);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "System.String execute_date");
                }
                if ((nullable5 != null)) {
                    result.execute_date = nullable5;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                string nullable6 = default(string);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "System.String reason_phrase");
                }
                if ((nullable6 != null)) {
                    result.reason_phrase = nullable6;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                System.Nullable<int> nullable7 = default(System.Nullable<int>);
                nullable7 = default(System.Nullable<int>);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "Int32 status_code");
                }
                if ((nullable7.HasValue == true)) {
                    result.status_code = nullable7.Value;
                }
                nullableLastIndex = (nullableLastIndex + 1);
            }
            else {
                // Map form: itemsCount1 pairs are read, one key and then its value per pass, in
                // whatever order the map holds them.
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int look = 0; (look < itemsCount1); look = (look + 1)) {
                    string memberName0 = default(string);
                    string nullable8 = default(string);
                    // Keys must be non-nil strings, and a nil key throws NewNullIsProhibited.
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "MemberName");
                    if ((nullable8 != null)) {
                        memberName0 = nullable8;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // The key is compared against each member name in turn by exact,
                    // case-sensitive equality; a repeated key lets its later non-nil value
                    // overwrite the earlier one.
                    if ((memberName0 == "status_code")) {
                        System.Nullable<int> nullable9 = default(System.Nullable<int>);
                        nullable9 = default(System.Nullable<int>);
                        nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "Int32 status_code");
                        if ((nullable9.HasValue == true)) {
                            result.status_code = nullable9.Value;
                        }
                    }
                    else {
                        if ((memberName0 == "reason_phrase")) {
                            string nullable10 = default(string);
                            nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "System.String reason_phrase");
                            if ((nullable10 != null)) {
                                result.reason_phrase = nullable10;
                            }
                        }
                        else {
                            if ((memberName0 == "execute_date")) {
                                string nullable11 = default(string);
                                nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "System.String execute_date");
                                if ((nullable11 != null)) {
                                    result.execute_date = nullable11;
                                }
                            }
                            else {
                                if ((memberName0 == "exception_line")) {
                                    System.Nullable<int> nullable12 = default(System.Nullable<int>);
                                    nullable12 = default(System.Nullable<int>);
                                    nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "Int32 exception_line");
                                    if ((nullable12.HasValue == true)) {
                                        result.exception_line = nullable12.Value;
                                    }
                                }
                                else {
                                    if ((memberName0 == "exception_file")) {
                                        string nullable13 = default(string);
                                        nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "System.String exception_file");
                                        if ((nullable13 != null)) {
                                            result.exception_file = nullable13;
                                        }
                                    }
                                    else {
                                        if ((memberName0 == "error_message")) {
                                            string nullable14 = default(string);
                                            nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "System.String error_message");
                                            if ((nullable14 != null)) {
                                                result.error_message = nullable14;
                                            }
                                        }
                                        else {
                                            if ((memberName0 == "dialog_message")) {
                                                string nullable15 = default(string);
                                                nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Root), "System.String dialog_message");
                                                if ((nullable15 != null)) {
                                                    result.dialog_message = nullable15;
                                                }
                                            }
                                            else {
                                                // body is the only member whose value is read
                                                // through the nested serializer. If the stream ends
                                                // here, the missing-item error carries the loop
                                                // index look.
                                                if ((memberName0 == "body")) {
                                                    global::Comm.Core.Api.Shop.Iosverify.Response.Main nullable16 = default(global::Comm.Core.Api.Shop.Iosverify.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(look);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        nullable16 = _serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                                                        // As in the array branch, an array or map body is
                                                        // read through a subtree that is disposed in
                                                        // finally, keeping the outer unpacker aligned on the
                                                        // next key.
                                                        disposable1 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable16 = _serializer1.UnpackFrom(disposable1);
                                                        }
                                                        finally {
                                                            if ((disposable1 != null)) {
                                                                disposable1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable16 != null)) {
                                                        result.body = nullable16;
                                                    }
                                                }
                                                else {
                                                    // Unknown keys have their value skipped so the
                                                    // following pass reads a key and not a leftover
                                                    // value.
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
            // For an empty array or map this is simply a freshly constructed Root.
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
