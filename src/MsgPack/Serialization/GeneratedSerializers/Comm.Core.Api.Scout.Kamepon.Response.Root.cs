namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    
    
    /// <summary>
    /// <see cref="MessagePackSerializer{T}"/> for Comm.Core.Api.Scout.Kamepon.Response.Root.
    /// </summary>
    /// <remarks>
    /// This is the serializer to serialize/deserialize <see cref="Comm.Core.Api.Scout.Kamepon.Response.Root" />.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6." +
        "0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Scout_Kamepon_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Scout.Kamepon.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<global::Comm.Core.Api.Scout.Kamepon.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Scout_Kamepon_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Scout.Kamepon.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, global::Comm.Core.Api.Scout.Kamepon.Response.Root objectTree) {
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
        
        protected override global::Comm.Core.Api.Scout.Kamepon.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Scout.Kamepon.Response.Root result = default(global::Comm.Core.Api.Scout.Kamepon.Response.Root);
            result = new global::Comm.Core.Api.Scout.Kamepon.Response.Root();
            if (unpacker.IsArrayHeader) {
                int i = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Scout.Kamepon.Response.Main local0 = default(global::Comm.Core.Api.Scout.Kamepon.Response.Main);
                local0 = null;
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        local0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            local0 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((subtreeUnpacker0 != null)) {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((local0 != null)) {
                    result.body = local0;
                }
                i = (i + 1);
                string local1 = default(string);
                local1 = null;
                if ((i < itemsCount)) {
                    local1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "System.String dialog_message");
                }
                if ((local1 != null)) {
                    result.dialog_message = local1;
                }
                i = (i + 1);
                string local2 = default(string);
                local2 = null;
                if ((i < itemsCount)) {
                    local2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "System.String error_message");
                }
                if ((local2 != null)) {
                    result.error_message = local2;
                }
                i = (i + 1);
                string local3 = default(string);
                local3 = null;
                if ((i < itemsCount)) {
                    local3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "System.String exception_file");
                }
                if ((local3 != null)) {
                    result.exception_file = local3;
                }
                i = (i + 1);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "Int32 exception_line");
                }
                if (nullable0.HasValue) {
                    result.exception_line = nullable0.Value;
                }
                i = (i + 1);
                string local4 = default(string);
                local4 = null;
                if ((i < itemsCount)) {
                    local4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "System.String execute_date");
                }
                if ((local4 != null)) {
                    result.execute_date = local4;
                }
                i = (i + 1);
                string local5 = default(string);
                local5 = null;
                if ((i < itemsCount)) {
                    local5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "System.String reason_phrase");
                }
                if ((local5 != null)) {
                    result.reason_phrase = local5;
                }
                i = (i + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "Int32 status_code");
                }
                if (nullable1.HasValue) {
                    result.status_code = nullable1.Value;
                }
                i = (i + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string local6 = default(string);
                    string nullCheckTemp1 = default(string);
                    nullCheckTemp1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "MemberName");
                    if ((nullCheckTemp1 != null)) {
                        local6 = nullCheckTemp1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((local6 == "status_code")) {
                        System.Nullable<int> local7 = default(System.Nullable<int>);
                        local7 = default(System.Nullable<int>);
                        local7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "Int32 status_code");
                        if (local7.HasValue) {
                            result.status_code = local7.Value;
                        }
                    }
                    else {
                        if ((local6 == "reason_phrase")) {
                            string local8 = default(string);
                            local8 = default(string);
                            local8 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "System.String reason_phrase");
                            if ((local8 != null)) {
                                result.reason_phrase = local8;
                            }
                        }
                        else {
                            if ((local6 == "execute_date")) {
                                string local9 = default(string);
                                local9 = default(string);
                                local9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "System.String execute_date");
                                if ((local9 != null)) {
                                    result.execute_date = local9;
                                }
                            }
                            else {
                                if ((local6 == "exception_line")) {
                                    System.Nullable<int> local10 = default(System.Nullable<int>);
                                    local10 = default(System.Nullable<int>);
                                    local10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "Int32 exception_line");
                                    if (local10.HasValue) {
                                        result.exception_line = local10.Value;
                                    }
                                }
                                else {
                                    if ((local6 == "exception_file")) {
                                        string local11 = default(string);
                                        local11 = default(string);
                                        local11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "System.String exception_file");
                                        if ((local11 != null)) {
                                            result.exception_file = local11;
                                        }
                                    }
                                    else {
                                        if ((local6 == "error_message")) {
                                            string local12 = default(string);
                                            local12 = default(string);
                                            local12 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "System.String error_message");
                                            if ((local12 != null)) {
                                                result.error_message = local12;
                                            }
                                        }
                                        else {
                                            if ((local6 == "dialog_message")) {
                                                string local13 = default(string);
                                                local13 = default(string);
                                                local13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Root), "System.String dialog_message");
                                                if ((local13 != null)) {
                                                    result.dialog_message = local13;
                                                }
                                            }
                                            else {
                                                if ((local6 == "body")) {
                                                    global::Comm.Core.Api.Scout.Kamepon.Response.Main local14 = default(global::Comm.Core.Api.Scout.Kamepon.Response.Main);
                                                    local14 = null;
                                                    if ((unpacker.Read() == false)) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        local14 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker1 = null;
                                                        subtreeUnpacker1 = unpacker.ReadSubtree();
                                                        try {
                                                            local14 = this._serializer1.UnpackFrom(subtreeUnpacker1);
                                                        }
                                                        finally {
                                                            if ((subtreeUnpacker1 != null)) {
                                                                subtreeUnpacker1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((local14 != null)) {
                                                        result.body = local14;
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
