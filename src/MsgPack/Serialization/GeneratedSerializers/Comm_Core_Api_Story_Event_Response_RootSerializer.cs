namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;

    /// <summary>
    ///		<see cref="MessagePackSerializer{T}"/> implementation for CodeDOM.
    /// </summary>
    /// <remarks>
    ///		This object supports internal works for MsgPack for CLI.
    ///		Do not use this type directly.
    /// </remarks>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Story_Event_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Story.Event.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Story.Event.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Story_Event_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Story.Event.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Story.Event.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Story.Event.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Story.Event.Response.Root result = default(Comm.Core.Api.Story.Event.Response.Root);
            result = new Comm.Core.Api.Story.Event.Response.Root();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int nullableCount = default(int);
                nullableCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Story.Event.Response.Main transformed0 = default(Comm.Core.Api.Story.Event.Response.Main);
                if ((itemsCount < nullableCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        transformed0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            transformed0 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((transformed0 != null)) {
                    result.body = transformed0;
                }
                itemsCount = (itemsCount + 1);
                string transformed1 = default(string);
                if ((itemsCount < nullableCount)) {
                    transformed1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "System.String dialog_message");
                }
                if ((transformed1 != null)) {
                    result.dialog_message = transformed1;
                }
                itemsCount = (itemsCount + 1);
                string transformed2 = default(string);
                if ((itemsCount < nullableCount)) {
                    transformed2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "System.String error_message");
                }
                if ((transformed2 != null)) {
                    result.error_message = transformed2;
                }
                itemsCount = (itemsCount + 1);
                string transformed3 = default(string);
                if ((itemsCount < nullableCount)) {
                    transformed3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "System.String exception_file");
                }
                if ((transformed3 != null)) {
                    result.exception_file = transformed3;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> transformed4 = new System.Nullable<int>();
                if ((itemsCount < nullableCount)) {
                    transformed4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "Int32 exception_line");
                }
                if (transformed4.HasValue) {
                    result.exception_line = transformed4.Value;
                }
                itemsCount = (itemsCount + 1);
                string transformed5 = default(string);
                if ((itemsCount < nullableCount)) {
                    transformed5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "System.String execute_date");
                }
                if ((transformed5 != null)) {
                    result.execute_date = transformed5;
                }
                itemsCount = (itemsCount + 1);
                string transformed6 = default(string);
                if ((itemsCount < nullableCount)) {
                    transformed6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "System.String reason_phrase");
                }
                if ((transformed6 != null)) {
                    result.reason_phrase = transformed6;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> transformed7 = new System.Nullable<int>();
                if ((itemsCount < nullableCount)) {
                    transformed7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "Int32 status_code");
                }
                if (transformed7.HasValue) {
                    result.status_code = transformed7.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int return_value0 = default(int);
                return_value0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < return_value0); i = (i + 1)) {
                    string memberName = default(string);
                    string transformed8 = default(string);
                    transformed8 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "MemberName");
                    if ((transformed8 != null)) {
                        memberName = transformed8;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "status_code")) {
                        System.Nullable<int> transformed9 = new System.Nullable<int>();
                        transformed9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "Int32 status_code");
                        if (transformed9.HasValue) {
                            result.status_code = transformed9.Value;
                        }
                    }
                    else {
                        if ((memberName == "reason_phrase")) {
                            string transformed10 = default(string);
                            transformed10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "System.String reason_phrase");
                            if ((transformed10 != null)) {
                                result.reason_phrase = transformed10;
                            }
                        }
                        else {
                            if ((memberName == "execute_date")) {
                                string transformed11 = default(string);
                                transformed11 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "System.String execute_date");
                                if ((transformed11 != null)) {
                                    result.execute_date = transformed11;
                                }
                            }
                            else {
                                if ((memberName == "exception_line")) {
                                    System.Nullable<int> transformed12 = new System.Nullable<int>();
                                    transformed12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "Int32 exception_line");
                                    if (transformed12.HasValue) {
                                        result.exception_line = transformed12.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "exception_file")) {
                                        string transformed13 = default(string);
                                        transformed13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "System.String exception_file");
                                        if ((transformed13 != null)) {
                                            result.exception_file = transformed13;
                                        }
                                    }
                                    else {
                                        if ((memberName == "error_message")) {
                                            string transformed14 = default(string);
                                            transformed14 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "System.String error_message");
                                            if ((transformed14 != null)) {
                                                result.error_message = transformed14;
                                            }
                                        }
                                        else {
                                            if ((memberName == "dialog_message")) {
                                                string transformed15 = default(string);
                                                transformed15 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Root), "System.String dialog_message");
                                                if ((transformed15 != null)) {
                                                    result.dialog_message = transformed15;
                                                }
                                            }
                                            else {
                                                if ((memberName == "body")) {
                                                    Comm.Core.Api.Story.Event.Response.Main transformed16 = default(Comm.Core.Api.Story.Event.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        transformed16 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
                                                        disposable1 = unpacker.ReadSubtree();
                                                        try {
                                                            transformed16 = this._serializer1.UnpackFrom(disposable1);
                                                        }
                                                        finally {
                                                            if ((disposable1 != null)) {
                                                                disposable1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((transformed16 != null)) {
                                                        result.body = transformed16;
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
