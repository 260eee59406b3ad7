using System;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 162

namespace MsgPack.Serialization.GeneratedSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Network_Config_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Network.Config.Response.Root> {
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<global::Comm.Core.Api.Network.Config.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Network_Config_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Network.Config.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, global::Comm.Core.Api.Network.Config.Response.Root objectTree) {
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "body");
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
        
        protected override global::Comm.Core.Api.Network.Config.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Network.Config.Response.Root result = default(global::Comm.Core.Api.Network.Config.Response.Root);
            result = new global::Comm.Core.Api.Network.Config.Response.Root();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                int unpacking_index = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Network.Config.Response.Main body = default(global::Comm.Core.Api.Network.Config.Response.Main);
                if ((unpacking_index < itemsCount)) {
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        body = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            body = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((body != null)) {
                    result.body = body;
                }
                unpacking_index = (unpacking_index + 1);
                string dialog_message = default(string);
                if ((unpacking_index < itemsCount)) {
                    dialog_message = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "System.String dialog_message");
                }
                if ((dialog_message != null)) {
                    result.dialog_message = dialog_message;
                }
                unpacking_index = (unpacking_index + 1);
                string error_message = default(string);
                if ((unpacking_index < itemsCount)) {
                    error_message = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "System.String error_message");
                }
                if ((error_message != null)) {
                    result.error_message = error_message;
                }
                unpacking_index = (unpacking_index + 1);
                string exception_file = default(string);
                if ((unpacking_index < itemsCount)) {
                    exception_file = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "System.String exception_file");
                }
                if ((exception_file != null)) {
                    result.exception_file = exception_file;
                }
                unpacking_index = (unpacking_index + 1);
                int? exception_line = default(int?);
                if ((unpacking_index < itemsCount)) {
                    exception_line = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "Int32 exception_line");
                }
                if (exception_line.HasValue) {
                    result.exception_line = exception_line.Value;
                }
                unpacking_index = (unpacking_index + 1);
                string execute_date = default(string);
                if ((unpacking_index < itemsCount)) {
                    execute_date = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "System.String execute_date");
                }
                if ((execute_date != null)) {
                    result.execute_date = execute_date;
                }
                unpacking_index = (unpacking_index + 1);
                string reason_phrase = default(string);
                if ((unpacking_index < itemsCount)) {
                    reason_phrase = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "System.String reason_phrase");
                }
                if ((reason_phrase != null)) {
                    result.reason_phrase = reason_phrase;
                }
                unpacking_index = (unpacking_index + 1);
                int? status_code = default(int?);
                if ((unpacking_index < itemsCount)) {
                    status_code = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "Int32 status_code");
                }
                if (status_code.HasValue) {
                    result.status_code = status_code.Value;
                }
                unpacking_index = (unpacking_index + 1);
            }
            else {
                int memberCount = default(int);
                memberCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int memberIndex = 0; (memberIndex < memberCount); memberIndex = (memberIndex + 1)) {
                    string mapKey_1 = default(string);
                    string memberName_0 = default(string);
                    memberName_0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "MemberName");
                    if ((memberName_0 == null)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    else {
                        mapKey_1 = memberName_0;
                    }
                    if ((mapKey_1 == "status_code")) {
                        int? status_code_1 = default(int?);
                        status_code_1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "Int32 status_code");
                        if (status_code_1.HasValue) {
                            result.status_code = status_code_1.Value;
                        }
                    }
                    else {
                        if ((mapKey_1 == "reason_phrase")) {
                            string reason_phrase_1 = default(string);
                            reason_phrase_1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "System.String reason_phrase");
                            if ((reason_phrase_1 != null)) {
                                result.reason_phrase = reason_phrase_1;
                            }
                        }
                        else {
                            if ((mapKey_1 == "execute_date")) {
                                string execute_date_1 = default(string);
                                execute_date_1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "System.String execute_date");
                                if ((execute_date_1 != null)) {
                                    result.execute_date = execute_date_1;
                                }
                            }
                            else {
                                if ((mapKey_1 == "exception_line")) {
                                    int? exception_line_1 = default(int?);
                                    exception_line_1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "Int32 exception_line");
                                    if (exception_line_1.HasValue) {
                                        result.exception_line = exception_line_1.Value;
                                    }
                                }
                                else {
                                    if ((mapKey_1 == "exception_file")) {
                                        string exception_file_1 = default(string);
                                        exception_file_1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "System.String exception_file");
                                        if ((exception_file_1 != null)) {
                                            result.exception_file = exception_file_1;
                                        }
                                    }
                                    else {
                                        if ((mapKey_1 == "error_message")) {
                                            string error_message_1 = default(string);
                                            error_message_1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "System.String error_message");
                                            if ((error_message_1 != null)) {
                                                result.error_message = error_message_1;
                                            }
                                        }
                                        else {
                                            if ((mapKey_1 == "dialog_message")) {
                                                string dialog_message_1 = default(string);
                                                dialog_message_1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Network.Config.Response.Root), "System.String dialog_message");
                                                if ((dialog_message_1 != null)) {
                                                    result.dialog_message = dialog_message_1;
                                                }
                                            }
                                            else {
                                                if ((mapKey_1 == "body")) {
                                                    global::Comm.Core.Api.Network.Config.Response.Main body_1 = default(global::Comm.Core.Api.Network.Config.Response.Main);
                                                    if (!unpacker.Read()) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberIndex);
                                                    }
                                                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                                                        body_1 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subtreeUnpacker_1 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker_1 = unpacker.ReadSubtree();
                                                        try {
                                                            body_1 = this._serializer1.UnpackFrom(subtreeUnpacker_1);
                                                        }
                                                        finally {
                                                            if ((subtreeUnpacker_1 != null)) {
                                                                subtreeUnpacker_1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((body_1 != null)) {
                                                        result.body = body_1;
                                                    }
                                                }
                                                else {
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
#pragma warning restore 162
