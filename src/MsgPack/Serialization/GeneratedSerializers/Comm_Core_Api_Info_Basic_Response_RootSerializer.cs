/*
 * Converts a Comm.Core.Api.Info.Basic.Response.Root to and from MessagePack. Root carries response
 * metadata strings and ints around a body of type Info.Basic.Response.Main. The constructor takes
 * the string, Main and int serializers from the SerializationContext, and both directions share
 * them. Packing emits an eight-entry map whose keys are the member names in alphabetical order.
 * Unpacking reads either that map, by name in any order and skipping unknown names, or an array by
 * position in the same order. Absent or nil members keep the Root constructor values.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    
    
    /// <summary>
    ///    MessagePackSerializer implementation for <see cref="global::Comm.Core.Api.Info.Basic.Response.Root"/>.
    /// </summary>
    /// <remarks>
    ///    You must not use this class directly in your code.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Info_Basic_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Info.Basic.Response.Root> {
        
        /// <summary>
        /// Serves both the map keys and the five string members.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Delegate for body. The context supplies it, so body is encoded exactly as that Main
        /// serializer encodes a standalone Main.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.Info.Basic.Response.Main> _serializer1;
        
        /// <summary>
        /// Used for exception_line and status_code.
        /// </summary>
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        /// Each serializer is requested once here, with no polymorphism schema, and kept for the
        /// life of this instance.
        /// </summary>
        public Comm_Core_Api_Info_Basic_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Info.Basic.Response.Main>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Basic.Response.Root objectTree) {
            // Eight pairs follow, and the header must state exactly that many. A member added
            // below without raising this number would leave the map header out of step with its
            // contents.
            packer.PackMapHeader(8);
            // Alphabetical key order. It also fixes the positions the array branch of
            // UnpackFromCore expects, so the two must change together.
            this._serializer0.PackTo(packer, "body");
            // body is written as a nested value produced by the Main serializer.
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // Ints are always written, even when 0, so a reader of this output always finds a
            // value for them.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        /// Produces a new Root from the next value on the reader, which may be a positional array
        /// or a name-keyed map. The method requires none of the members to be present.
        /// </summary>
        protected override global::Comm.Core.Api.Info.Basic.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Info.Basic.Response.Root result = default(global::Comm.Core.Api.Info.Basic.Response.Root);
            result = new global::Comm.Core.Api.Info.Basic.Response.Root();
            // Array form, in order: body, dialog_message, error_message, exception_file,
            // exception_line, execute_date, reason_phrase, status_code.
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int data_index = 0;
                // Every position is guarded by data_index < itemsCount, so shorter arrays are
                // accepted. An array of 5 fills body through exception_line and leaves
                // execute_date, reason_phrase and status_code at their defaults. Anything beyond
                // eight items is not read here.
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Info.Basic.Response.Main nullable0 = default(global::Comm.Core.Api.Info.Basic.Response.Main);
                if ((data_index < itemsCount)) {
                    // Only the nested body needs an explicit Read before dispatch. If input runs
                    // out, the missing-item error names position 0.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // Scalars, nil among them, go to the Main serializer on the outer reader.
                    // Arrays and maps go through a subtree reader bounded to that one collection,
                    // which is disposed in finally whether or not decoding succeeds.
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
                // If body decodes to null, whether from nil or from a missing slot, the existing
                // body is kept.
                if ((nullable0 != default(global::Comm.Core.Api.Info.Basic.Response.Main))) {
                    result.body = nullable0;
                }
                data_index = (data_index + 1);
                // UnpackStringValue advances the reader on its own. A null comes back for nil, and
                // the guard below keeps the current value in that case.
                string nullable1 = default(string);
                if ((data_index < itemsCount)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "System.String dialog_message");
                }
                if ((nullable1 != default(string))) {
                    result.dialog_message = nullable1;
                }
                data_index = (data_index + 1);
                string nullable2 = default(string);
                if ((data_index < itemsCount)) {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "System.String error_message");
                }
                if ((nullable2 != default(string))) {
                    result.error_message = nullable2;
                }
                data_index = (data_index + 1);
                string nullable3 = default(string);
                if ((data_index < itemsCount)) {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "System.String exception_file");
                }
                if ((nullable3 != default(string))) {
                    result.exception_file = nullable3;
                }
                data_index = (data_index + 1);
                // Read as Nullable<int> so nil and 0 differ. Nil leaves exception_line alone, and
                // 0 sets it to 0.
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                if ((data_index < itemsCount)) {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "Int32 exception_line");
                }
                if (nullable4.HasValue) {
                    result.exception_line = nullable4.Value;
                }
                data_index = (data_index + 1);
                string nullable5 = default(string);
                if ((data_index < itemsCount)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "System.String execute_date");
                }
                if ((nullable5 != default(string))) {
                    result.execute_date = nullable5;
                }
                data_index = (data_index + 1);
                string nullable6 = default(string);
                if ((data_index < itemsCount)) {
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "System.String reason_phrase");
                }
                if ((nullable6 != default(string))) {
                    result.reason_phrase = nullable6;
                }
                data_index = (data_index + 1);
                System.Nullable<int> nullable7 = default(System.Nullable<int>);
                if ((data_index < itemsCount)) {
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "Int32 status_code");
                }
                if (nullable7.HasValue) {
                    result.status_code = nullable7.Value;
                }
                data_index = (data_index + 1);
            }
            else {
                // Anything that is not an array is treated as a map, and this count is its number
                // of key/value pairs.
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string nullable8 = default(string);
                    string unpacked = default(string);
                    // Each key is read as a string. If it is nil, reading stops with a
                    // null-prohibited error instead of skipping the pair.
                    unpacked = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "MemberName");
                    if ((unpacked != default(string))) {
                        nullable8 = unpacked;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Name matching uses C# string equality, which is ordinal and case-sensitive.
                    // Keys may arrive in any order, and a duplicated key is applied again, so the
                    // last non-nil value wins.
                    if ((nullable8 == "status_code")) {
                        System.Nullable<int> nullable9 = default(System.Nullable<int>);
                        nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "Int32 status_code");
                        if (nullable9.HasValue) {
                            result.status_code = nullable9.Value;
                        }
                    }
                    else {
                        if ((nullable8 == "reason_phrase")) {
                            string nullable10 = default(string);
                            nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "System.String reason_phrase");
                            if ((nullable10 != default(string))) {
                                result.reason_phrase = nullable10;
                            }
                        }
                        else {
                            if ((nullable8 == "execute_date")) {
                                string nullable11 = default(string);
                                nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "System.String execute_date");
                                if ((nullable11 != default(string))) {
                                    result.execute_date = nullable11;
                                }
                            }
                            else {
                                if ((nullable8 == "exception_line")) {
                                    System.Nullable<int> nullable12 = default(System.Nullable<int>);
                                    nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "Int32 exception_line");
                                    if (nullable12.HasValue) {
                                        result.exception_line = nullable12.Value;
                                    }
                                }
                                else {
                                    if ((nullable8 == "exception_file")) {
                                        string nullable13 = default(string);
                                        nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "System.String exception_file");
                                        if ((nullable13 != default(string))) {
                                            result.exception_file = nullable13;
                                        }
                                    }
                                    else {
                                        if ((nullable8 == "error_message")) {
                                            string nullable14 = default(string);
                                            nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "System.String error_message");
                                            if ((nullable14 != default(string))) {
                                                result.error_message = nullable14;
                                            }
                                        }
                                        else {
                                            if ((nullable8 == "dialog_message")) {
                                                string nullable15 = default(string);
                                                nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Root), "System.String dialog_message");
                                                if ((nullable15 != default(string))) {
                                                    result.dialog_message = nullable15;
                                                }
                                            }
                                            else {
                                                // body gets the same scalar-or-subtree treatment as
                                                // in the array branch.
                                                if ((nullable8 == "body")) {
                                                    global::Comm.Core.Api.Info.Basic.Response.Main nullable16 = default(global::Comm.Core.Api.Info.Basic.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        // The reported index is the pair number i within the
                                                        // map, not the member's array position.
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
                                                    if ((nullable16 != default(global::Comm.Core.Api.Info.Basic.Response.Main))) {
                                                        result.body = nullable16;
                                                    }
                                                }
                                                else {
                                                    // Any key not listed above, including a differently
                                                    // cased known name, has its whole value skipped so
                                                    // the loop stays aligned on the next key.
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
            // Never null. An empty map or empty array returns a Root with constructor defaults
            // only.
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
