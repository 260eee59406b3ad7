namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Linq;
    using MsgPack;
    using MsgPack.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Start_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Lesson.Start.Request.Main> {
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Lesson_Start_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Start.Request.Main objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "lesson_id");
            this._serializer1.PackTo(packer, objectTree.lesson_id);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
            this._serializer0.PackTo(packer, "use_deck_no");
            this._serializer1.PackTo(packer, objectTree.use_deck_no);
        }
        
        protected override global::Comm.Core.Api.Lesson.Start.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Lesson.Start.Request.Main result = default(global::Comm.Core.Api.Lesson.Start.Request.Main);
            result = new global::Comm.Core.Api.Lesson.Start.Request.Main();
            if (unpacker.IsArrayHeader) {
                int __unpacking_index = 0;
                int __count = 0;
                __count = UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> __unpackedMember_lesson_id = default(global::System.Nullable<int>);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_lesson_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Request.Main), "Int32 lesson_id");
                }
                if (__unpackedMember_lesson_id.HasValue) {
                    result.lesson_id = __unpackedMember_lesson_id.Value;
                }
                __unpacking_index = (__unpacking_index + 1);
                global::System.Nullable<int> __unpackedMember_program_id = default(global::System.Nullable<int>);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_program_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Request.Main), "Int32 program_id");
                }
                if (__unpackedMember_program_id.HasValue) {
                    result.program_id = __unpackedMember_program_id.Value;
                }
                __unpacking_index = (__unpacking_index + 1);
                global::System.Nullable<int> __unpackedMember_use_deck_no = default(global::System.Nullable<int>);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_use_deck_no = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Request.Main), "Int32 use_deck_no");
                }
                if (__unpackedMember_use_deck_no.HasValue) {
                    result.use_deck_no = __unpackedMember_use_deck_no.Value;
                }
                __unpacking_index = (__unpacking_index + 1);
            }
            else {
                int __memberCount = 0;
                __memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int __i = 0; (__i < __memberCount); __i = (__i + 1)) {
                    string __name = default(string);
                    string __nameOrNull = default(string);
                    __nameOrNull = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Request.Main), "MemberName");
                    if ((__nameOrNull != null)) {
                        __name = __nameOrNull;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((__name == "use_deck_no")) {
                        global::System.Nullable<int> __unpackedMember_use_deck_no = default(global::System.Nullable<int>);
                        __unpackedMember_use_deck_no = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Request.Main), "Int32 use_deck_no");
                        if (__unpackedMember_use_deck_no.HasValue) {
                            result.use_deck_no = __unpackedMember_use_deck_no.Value;
                        }
                    }
                    else {
                        if ((__name == "program_id")) {
                            global::System.Nullable<int> __unpackedMember_program_id = default(global::System.Nullable<int>);
                            __unpackedMember_program_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Request.Main), "Int32 program_id");
                            if (__unpackedMember_program_id.HasValue) {
                                result.program_id = __unpackedMember_program_id.Value;
                            }
                        }
                        else {
                            if ((__name == "lesson_id")) {
                                global::System.Nullable<int> __unpackedMember_lesson_id = default(global::System.Nullable<int>);
                                __unpackedMember_lesson_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Request.Main), "Int32 lesson_id");
                                if (__unpackedMember_lesson_id.HasValue) {
                                    result.lesson_id = __unpackedMember_lesson_id.Value;
                                }
                            }
                            else {
                                unpacker.Skip();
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Start_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Lesson.Start.Response.Main> {
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        public Comm_Core_Api_Lesson_Start_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Start.Response.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "hash");
            this._serializer0.PackTo(packer, objectTree.hash);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        protected override global::Comm.Core.Api.Lesson.Start.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Lesson.Start.Response.Main result = default(global::Comm.Core.Api.Lesson.Start.Response.Main);
            result = new global::Comm.Core.Api.Lesson.Start.Response.Main();
            if (unpacker.IsArrayHeader) {
                int __unpacking_index = 0;
                int __count = 0;
                __count = UnpackHelpers.GetItemsCount(unpacker);
                string __unpackedMember_hash = default(string);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_hash = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Main), "System.String hash");
                }
                if ((__unpackedMember_hash != null)) {
                    result.hash = __unpackedMember_hash;
                }
                __unpacking_index = (__unpacking_index + 1);
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject __unpackedMember_item_save_info = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((__unpacking_index < __count)) {
                    if (!unpacker.Read()) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                        __unpackedMember_item_save_info = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            __unpackedMember_item_save_info = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((__unpackedMember_item_save_info != null)) {
                    result.item_save_info = __unpackedMember_item_save_info;
                }
                __unpacking_index = (__unpacking_index + 1);
            }
            else {
                int __memberCount = 0;
                __memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int __i = 0; (__i < __memberCount); __i = (__i + 1)) {
                    string __name = default(string);
                    string __nameOrNull = default(string);
                    __nameOrNull = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Main), "MemberName");
                    if ((__nameOrNull != null)) {
                        __name = __nameOrNull;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((__name == "item_save_info")) {
                        global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject __unpackedMember_item_save_info = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        if (!unpacker.Read()) {
                            throw SerializationExceptions.NewMissingItem(__i);
                        }
                        if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                            __unpackedMember_item_save_info = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                            subtreeUnpacker = unpacker.ReadSubtree();
                            try {
                                __unpackedMember_item_save_info = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                            finally {
                                if ((subtreeUnpacker != null)) {
                                    subtreeUnpacker.Dispose();
                                }
                            }
                        }
                        if ((__unpackedMember_item_save_info != null)) {
                            result.item_save_info = __unpackedMember_item_save_info;
                        }
                    }
                    else {
                        if ((__name == "hash")) {
                            string __unpackedMember_hash = default(string);
                            __unpackedMember_hash = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Main), "System.String hash");
                            if ((__unpackedMember_hash != null)) {
                                result.hash = __unpackedMember_hash;
                            }
                        }
                        else {
                            unpacker.Skip();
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

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Lesson_Start_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Lesson.Start.Response.Root> {
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<global::Comm.Core.Api.Lesson.Start.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Lesson_Start_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Lesson.Start.Response.Main>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Start.Response.Root objectTree) {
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
        
        protected override global::Comm.Core.Api.Lesson.Start.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Lesson.Start.Response.Root result = default(global::Comm.Core.Api.Lesson.Start.Response.Root);
            result = new global::Comm.Core.Api.Lesson.Start.Response.Root();
            if (unpacker.IsArrayHeader) {
                int __unpacking_index = 0;
                int __count = 0;
                __count = UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Lesson.Start.Response.Main __unpackedMember_body = default(global::Comm.Core.Api.Lesson.Start.Response.Main);
                if ((__unpacking_index < __count)) {
                    if (!unpacker.Read()) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                        __unpackedMember_body = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            __unpackedMember_body = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((__unpackedMember_body != null)) {
                    result.body = __unpackedMember_body;
                }
                __unpacking_index = (__unpacking_index + 1);
                string __unpackedMember_dialog_message = default(string);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_dialog_message = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "System.String dialog_message");
                }
                if ((__unpackedMember_dialog_message != null)) {
                    result.dialog_message = __unpackedMember_dialog_message;
                }
                __unpacking_index = (__unpacking_index + 1);
                string __unpackedMember_error_message = default(string);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_error_message = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "System.String error_message");
                }
                if ((__unpackedMember_error_message != null)) {
                    result.error_message = __unpackedMember_error_message;
                }
                __unpacking_index = (__unpacking_index + 1);
                string __unpackedMember_exception_file = default(string);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_exception_file = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "System.String exception_file");
                }
                if ((__unpackedMember_exception_file != null)) {
                    result.exception_file = __unpackedMember_exception_file;
                }
                __unpacking_index = (__unpacking_index + 1);
                global::System.Nullable<int> __unpackedMember_exception_line = default(global::System.Nullable<int>);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_exception_line = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "Int32 exception_line");
                }
                if (__unpackedMember_exception_line.HasValue) {
                    result.exception_line = __unpackedMember_exception_line.Value;
                }
                __unpacking_index = (__unpacking_index + 1);
                string __unpackedMember_execute_date = default(string);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_execute_date = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "System.String execute_date");
                }
                if ((__unpackedMember_execute_date != null)) {
                    result.execute_date = __unpackedMember_execute_date;
                }
                __unpacking_index = (__unpacking_index + 1);
                string __unpackedMember_reason_phrase = default(string);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_reason_phrase = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "System.String reason_phrase");
                }
                if ((__unpackedMember_reason_phrase != null)) {
                    result.reason_phrase = __unpackedMember_reason_phrase;
                }
                __unpacking_index = (__unpacking_index + 1);
                global::System.Nullable<int> __unpackedMember_status_code = default(global::System.Nullable<int>);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_status_code = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "Int32 status_code");
                }
                if (__unpackedMember_status_code.HasValue) {
                    result.status_code = __unpackedMember_status_code.Value;
                }
                __unpacking_index = (__unpacking_index + 1);
            }
            else {
                int __memberCount = 0;
                __memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int __i = 0; (__i < __memberCount); __i = (__i + 1)) {
                    string __name = default(string);
                    string __nameOrNull = default(string);
                    __nameOrNull = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "MemberName");
                    if ((__nameOrNull != null)) {
                        __name = __nameOrNull;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((__name == "status_code")) {
                        global::System.Nullable<int> __unpackedMember_status_code = default(global::System.Nullable<int>);
                        __unpackedMember_status_code = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "Int32 status_code");
                        if (__unpackedMember_status_code.HasValue) {
                            result.status_code = __unpackedMember_status_code.Value;
                        }
                    }
                    else {
                        if ((__name == "reason_phrase")) {
                            string __unpackedMember_reason_phrase = default(string);
                            __unpackedMember_reason_phrase = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "System.String reason_phrase");
                            if ((__unpackedMember_reason_phrase != null)) {
                                result.reason_phrase = __unpackedMember_reason_phrase;
                            }
                        }
                        else {
                            if ((__name == "execute_date")) {
                                string __unpackedMember_execute_date = default(string);
                                __unpackedMember_execute_date = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "System.String execute_date");
                                if ((__unpackedMember_execute_date != null)) {
                                    result.execute_date = __unpackedMember_execute_date;
                                }
                            }
                            else {
                                if ((__name == "exception_line")) {
                                    global::System.Nullable<int> __unpackedMember_exception_line = default(global::System.Nullable<int>);
                                    __unpackedMember_exception_line = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "Int32 exception_line");
                                    if (__unpackedMember_exception_line.HasValue) {
                                        result.exception_line = __unpackedMember_exception_line.Value;
                                    }
                                }
                                else {
                                    if ((__name == "exception_file")) {
                                        string __unpackedMember_exception_file = default(string);
                                        __unpackedMember_exception_file = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "System.String exception_file");
                                        if ((__unpackedMember_exception_file != null)) {
                                            result.exception_file = __unpackedMember_exception_file;
                                        }
                                    }
                                    else {
                                        if ((__name == "error_message")) {
                                            string __unpackedMember_error_message = default(string);
                                            __unpackedMember_error_message = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "System.String error_message");
                                            if ((__unpackedMember_error_message != null)) {
                                                result.error_message = __unpackedMember_error_message;
                                            }
                                        }
                                        else {
                                            if ((__name == "dialog_message")) {
                                                string __unpackedMember_dialog_message = default(string);
                                                __unpackedMember_dialog_message = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Start.Response.Root), "System.String dialog_message");
                                                if ((__unpackedMember_dialog_message != null)) {
                                                    result.dialog_message = __unpackedMember_dialog_message;
                                                }
                                            }
                                            else {
                                                if ((__name == "body")) {
                                                    global::Comm.Core.Api.Lesson.Start.Response.Main __unpackedMember_body = default(global::Comm.Core.Api.Lesson.Start.Response.Main);
                                                    if (!unpacker.Read()) {
                                                        throw SerializationExceptions.NewMissingItem(__i);
                                                    }
                                                    if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                                                        __unpackedMember_body = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                                                        subtreeUnpacker = unpacker.ReadSubtree();
                                                        try {
                                                            __unpackedMember_body = this._serializer1.UnpackFrom(subtreeUnpacker);
                                                        }
                                                        finally {
                                                            if ((subtreeUnpacker != null)) {
                                                                subtreeUnpacker.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((__unpackedMember_body != null)) {
                                                        result.body = __unpackedMember_body;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Step_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Lesson.Step.Request.Main> {
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Lesson_Step_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Step.Request.Main objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "hash");
            this._serializer0.PackTo(packer, objectTree.hash);
            this._serializer0.PackTo(packer, "lesson_count");
            this._serializer1.PackTo(packer, objectTree.lesson_count);
            this._serializer0.PackTo(packer, "lesson_id");
            this._serializer1.PackTo(packer, objectTree.lesson_id);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
        }
        
        protected override global::Comm.Core.Api.Lesson.Step.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Lesson.Step.Request.Main result = default(global::Comm.Core.Api.Lesson.Step.Request.Main);
            result = new global::Comm.Core.Api.Lesson.Step.Request.Main();
            if (unpacker.IsArrayHeader) {
                int __unpacking_index = 0;
                int __count = 0;
                __count = UnpackHelpers.GetItemsCount(unpacker);
                string __unpackedMember_hash = default(string);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_hash = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Request.Main), "System.String hash");
                }
                if ((__unpackedMember_hash != null)) {
                    result.hash = __unpackedMember_hash;
                }
                __unpacking_index = (__unpacking_index + 1);
                global::System.Nullable<int> __unpackedMember_lesson_count = default(global::System.Nullable<int>);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_lesson_count = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Request.Main), "Int32 lesson_count");
                }
                if (__unpackedMember_lesson_count.HasValue) {
                    result.lesson_count = __unpackedMember_lesson_count.Value;
                }
                __unpacking_index = (__unpacking_index + 1);
                global::System.Nullable<int> __unpackedMember_lesson_id = default(global::System.Nullable<int>);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_lesson_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Request.Main), "Int32 lesson_id");
                }
                if (__unpackedMember_lesson_id.HasValue) {
                    result.lesson_id = __unpackedMember_lesson_id.Value;
                }
                __unpacking_index = (__unpacking_index + 1);
                global::System.Nullable<int> __unpackedMember_program_id = default(global::System.Nullable<int>);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_program_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Request.Main), "Int32 program_id");
                }
                if (__unpackedMember_program_id.HasValue) {
                    result.program_id = __unpackedMember_program_id.Value;
                }
                __unpacking_index = (__unpacking_index + 1);
            }
            else {
                int __memberCount = 0;
                __memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int __i = 0; (__i < __memberCount); __i = (__i + 1)) {
                    string __name = default(string);
                    string __nameOrNull = default(string);
                    __nameOrNull = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Request.Main), "MemberName");
                    if ((__nameOrNull != null)) {
                        __name = __nameOrNull;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((__name == "program_id")) {
                        global::System.Nullable<int> __unpackedMember_program_id = default(global::System.Nullable<int>);
                        __unpackedMember_program_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Request.Main), "Int32 program_id");
                        if (__unpackedMember_program_id.HasValue) {
                            result.program_id = __unpackedMember_program_id.Value;
                        }
                    }
                    else {
                        if ((__name == "lesson_id")) {
                            global::System.Nullable<int> __unpackedMember_lesson_id = default(global::System.Nullable<int>);
                            __unpackedMember_lesson_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Request.Main), "Int32 lesson_id");
                            if (__unpackedMember_lesson_id.HasValue) {
                                result.lesson_id = __unpackedMember_lesson_id.Value;
                            }
                        }
                        else {
                            if ((__name == "lesson_count")) {
                                global::System.Nullable<int> __unpackedMember_lesson_count = default(global::System.Nullable<int>);
                                __unpackedMember_lesson_count = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Request.Main), "Int32 lesson_count");
                                if (__unpackedMember_lesson_count.HasValue) {
                                    result.lesson_count = __unpackedMember_lesson_count.Value;
                                }
                            }
                            else {
                                if ((__name == "hash")) {
                                    string __unpackedMember_hash = default(string);
                                    __unpackedMember_hash = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Request.Main), "System.String hash");
                                    if ((__unpackedMember_hash != null)) {
                                        result.hash = __unpackedMember_hash;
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

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Lesson_Step_Response_EtudeEventInfo_EtudeEventInfoObjectSerializer : MessagePackSerializer<global::Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject> {
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Lesson_Step_Response_EtudeEventInfo_EtudeEventInfoObjectSerializer(SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "etude_id");
            this._serializer1.PackTo(packer, objectTree.etude_id);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
        }
        
        protected override global::Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject result = default(global::Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject);
            result = new global::Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject();
            if (unpacker.IsArrayHeader) {
                int __unpacking_index = 0;
                int __count = 0;
                __count = UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> __unpackedMember_etude_id = default(global::System.Nullable<int>);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_etude_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject), "Int32 etude_id");
                }
                if (__unpackedMember_etude_id.HasValue) {
                    result.etude_id = __unpackedMember_etude_id.Value;
                }
                __unpacking_index = (__unpacking_index + 1);
                global::System.Nullable<int> __unpackedMember_program_id = default(global::System.Nullable<int>);
                if ((__unpacking_index < __count)) {
                    __unpackedMember_program_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject), "Int32 program_id");
                }
                if (__unpackedMember_program_id.HasValue) {
                    result.program_id = __unpackedMember_program_id.Value;
                }
                __unpacking_index = (__unpacking_index + 1);
            }
            else {
                int __memberCount = 0;
                __memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int __i = 0; (__i < __memberCount); __i = (__i + 1)) {
                    string __name = default(string);
                    string __nameOrNull = default(string);
                    __nameOrNull = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject), "MemberName");
                    if ((__nameOrNull != null)) {
                        __name = __nameOrNull;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((__name == "program_id")) {
                        global::System.Nullable<int> __unpackedMember_program_id = default(global::System.Nullable<int>);
                        __unpackedMember_program_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject), "Int32 program_id");
                        if (__unpackedMember_program_id.HasValue) {
                            result.program_id = __unpackedMember_program_id.Value;
                        }
                    }
                    else {
                        if ((__name == "etude_id")) {
                            global::System.Nullable<int> __unpackedMember_etude_id = default(global::System.Nullable<int>);
                            __unpackedMember_etude_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject), "Int32 etude_id");
                            if (__unpackedMember_etude_id.HasValue) {
                                result.etude_id = __unpackedMember_etude_id.Value;
                            }
                        }
                        else {
                            unpacker.Skip();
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
