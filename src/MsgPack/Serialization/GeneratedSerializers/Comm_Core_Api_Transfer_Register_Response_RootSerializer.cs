/*
 * Converts a Register.Response.Root to and from MessagePack. Root carries a nested body plus
 * status and diagnostic fields: dialog_message, error_message, exception_file, exception_line,
 * execute_date, reason_phrase and status_code. Packing writes an eight-entry map in alphabetical
 * key order. Unpacking accepts that map, or an array whose positions follow the same alphabetical
 * order. Scalars go through shared helper methods, and body is delegated to the serializer the
 * context supplies for Main, using a subtree reader when it is a container. Any member not found
 * in the input, or found as nil, keeps the value the parameterless constructor gave it.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Transfer_Register_Response_RootSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Transfer.Register.Response.Root> {
        
        /// <summary>
        /// Writes all eight keys and the five string members.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Delegate for the nested body. Its output is whatever that serializer writes, map or
        /// otherwise.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Transfer.Register.Response.Main> _serializer1;
        
        /// <summary>
        /// Shared by the two integer members, exception_line and status_code.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Transfer_Register_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Each schema is null, so the context returns its default serializer for the type. All
            // three fields must be assigned before packing.
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Transfer.Register.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Register.Response.Root objectTree) {
            // Eight is the number of key/value pairs written below. Adding or dropping a member
            // requires changing this count, and inserting it at its alphabetical position keeps
            // the array branch's positions consistent.
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "body");
            // The nested body is written as a single value under the "body" key, however many
            // entries it holds itself.
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            // exception_line and status_code use the int serializer. Every other value after a key
            // is a string except body.
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        protected override Comm.Core.Api.Transfer.Register.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Transfer.Register.Response.Root result = default(Comm.Core.Api.Transfer.Register.Response.Root);
            // A fresh instance supplies defaults for whatever the input omits.
            result = new Comm.Core.Api.Transfer.Register.Response.Root();
            // The unpacker already sits on the header. An array means positional members in the
            // order they are packed, and the else branch treats the input as a name-keyed map.
            if (unpacker.IsArrayHeader) {
                int nextMemberIndex = 0;
                int itemsCount = 0;
                // For arrays this is the element count. For example, three elements fill body,
                // dialog_message and error_message, and the five later members keep their
                // constructor values.
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Transfer.Register.Response.Main body = default(Comm.Core.Api.Transfer.Register.Response.Main);
                if ((nextMemberIndex < itemsCount)) {
                    // body is the only nested member, so it needs an explicit Read onto its value.
                    // Running out of input here reports missing item 0, its position.
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                        body = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        // Reading a container through a subtree stops Main's serializer at the end
                        // of body. Disposing it leaves the outer unpacker on the next element,
                        // dialog_message.
                        using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree()) {
                            body = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                    }
                }
                // A null body, for example from a nil element, does not replace the constructed
                // one.
                if ((body != null)) {
                    result.body = body;
                }
                // Each member advances the index even when skipped, so positions stay fixed: index
                // 4 is always exception_line.
                nextMemberIndex = (nextMemberIndex + 1);
                string dialog_message = default(string);
                if ((nextMemberIndex < itemsCount)) {
                    // The string helper reads the next element itself, unlike body, which needed
                    // an explicit Read first.
                    dialog_message = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "System.String dialog_message");
                }
                if ((dialog_message != null)) {
                    result.dialog_message = dialog_message;
                }
                nextMemberIndex = (nextMemberIndex + 1);
                string error_message = default(string);
                if ((nextMemberIndex < itemsCount)) {
                    error_message = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "System.String error_message");
                }
                if ((error_message != null)) {
                    result.error_message = error_message;
                }
                nextMemberIndex = (nextMemberIndex + 1);
                string exception_file = default(string);
                if ((nextMemberIndex < itemsCount)) {
                    exception_file = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "System.String exception_file");
                }
                if ((exception_file != null)) {
                    result.exception_file = exception_file;
                }
                nextMemberIndex = (nextMemberIndex + 1);
                System.Nullable<int> exception_line;
                exception_line = default(System.Nullable<int>);
                if ((nextMemberIndex < itemsCount)) {
                    exception_line = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "Int32 exception_line");
                }
                // A nil exception_line leaves the constructor value instead of forcing zero.
                if (exception_line.HasValue) {
                    result.exception_line = exception_line.Value;
                }
                nextMemberIndex = (nextMemberIndex + 1);
                string execute_date = default(string);
                if ((nextMemberIndex < itemsCount)) {
                    execute_date = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "System.String execute_date");
                }
                if ((execute_date != null)) {
                    result.execute_date = execute_date;
                }
                nextMemberIndex = (nextMemberIndex + 1);
                string reason_phrase = default(string);
                if ((nextMemberIndex < itemsCount)) {
                    reason_phrase = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "System.String reason_phrase");
                }
                if ((reason_phrase != null)) {
                    result.reason_phrase = reason_phrase;
                }
                nextMemberIndex = (nextMemberIndex + 1);
                System.Nullable<int> status_code;
                status_code = default(System.Nullable<int>);
                if ((nextMemberIndex < itemsCount)) {
                    // Position 7, the last one. Only an array of at least eight elements sets
                    // status_code.
                    status_code = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "Int32 status_code");
                }
                if (status_code.HasValue) {
                    result.status_code = status_code.Value;
                }
                nextMemberIndex = (nextMemberIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Each pass reads one key and then exactly one value, so itemsCount counts pairs.
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "MemberName");
                    if ((nullCheckTemp0 != null)) {
                        memberName = nullCheckTemp0;
                    }
                    else {
                        // Map keys must be strings, and a nil key ends decoding with an exception.
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are tested in reverse alphabetical order with ordinal, case-sensitive
                    // equality. A "body" key is reached only after seven failed comparisons. The
                    // order does not affect the result, since each key matches at most one branch.
                    if ((memberName == "status_code")) {
                        System.Nullable<int> status_code;
                        status_code = default(System.Nullable<int>);
                        // A repeated "status_code" key is read each time, and the last non-nil
                        // value is the one kept.
                        status_code = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "Int32 status_code");
                        if (status_code.HasValue) {
                            result.status_code = status_code.Value;
                        }
                    }
                    else {
                        if ((memberName == "reason_phrase")) {
                            string reason_phrase = default(string);
                            reason_phrase = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "System.String reason_phrase");
                            if ((reason_phrase != null)) {
                                result.reason_phrase = reason_phrase;
                            }
                        }
                        else {
                            if ((memberName == "execute_date")) {
                                string execute_date = default(string);
                                execute_date = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "System.String execute_date");
                                if ((execute_date != null)) {
                                    result.execute_date = execute_date;
                                }
                            }
                            else {
                                if ((memberName == "exception_line")) {
                                    System.Nullable<int> exception_line;
                                    exception_line = default(System.Nullable<int>);
                                    // Same nil rule as the array branch. Only a present value
                                    // overwrites exception_line.
                                    exception_line = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "Int32 exception_line");
                                    if (exception_line.HasValue) {
                                        result.exception_line = exception_line.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "exception_file")) {
                                        string exception_file = default(string);
                                        exception_file = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "System.String exception_file");
                                        if ((exception_file != null)) {
                                            result.exception_file = exception_file;
                                        }
                                    }
                                    else {
                                        if ((memberName == "error_message")) {
                                            string error_message = default(string);
                                            error_message = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "System.String error_message");
                                            if ((error_message != null)) {
                                                result.error_message = error_message;
                                            }
                                        }
                                        else {
                                            if ((memberName == "dialog_message")) {
                                                string dialog_message = default(string);
                                                dialog_message = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Root), "System.String dialog_message");
                                                if ((dialog_message != null)) {
                                                    result.dialog_message = dialog_message;
                                                }
                                            }
                                            else {
                                                if ((memberName == "body")) {
                                                    Comm.Core.Api.Transfer.Register.Response.Main body = default(Comm.Core.Api.Transfer.Register.Response.Main);
                                                    if (!unpacker.Read()) {
                                                        // The reported index is i, the pair's place in the
                                                        // map, not body's array position 0.
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                                                        body = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        // As in the array branch, the subtree keeps Main's
                                                        // serializer from reading into the next key.
                                                        using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree()) {
                                                            body = this._serializer1.UnpackFrom(subtreeUnpacker);
                                                        }
                                                    }
                                                    if ((body != null)) {
                                                        result.body = body;
                                                    }
                                                }
                                                else {
                                                    // The value of an unrecognised key is skipped in
                                                    // full so the next key read is correctly placed.
                                                    // Unknown keys never cause an error.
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
            // Never null. An empty map or array yields an object with every member at its
            // constructor default.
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
