namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    using MsgPack;
    using MsgPack.Serialization;


    /// <summary>
    ///    Serializer for <see cref="global::Comm.Core.Api.Friend.Listread.Response.Root"/>.
    /// </summary>
    [GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Listread_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Friend.Listread.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Friend_Listread_Response_RootSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Friend.Listread.Response.Root objectTree) {
            packer.PackMapHeader(7);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            this._serializer1.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer1.PackTo(packer, objectTree.status_code);
        }
        
        protected override global::Comm.Core.Api.Friend.Listread.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Friend.Listread.Response.Root result = default(global::Comm.Core.Api.Friend.Listread.Response.Root);
            result = new global::Comm.Core.Api.Friend.Listread.Response.Root();
            if (unpacker.IsArrayHeader) {
                int nullityUnpacked = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string nullable4 = default(string);
                if ((nullityUnpacked < itemsCount)) {
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "System.String dialog_message");
                }
                if ((nullable4 != null)) {
                    result.dialog_message = nullable4;
                }
                nullityUnpacked = (nullityUnpacked + 1);
                string nullable5 = default(string);
                if ((nullityUnpacked < itemsCount)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "System.String error_message");
                }
                if ((nullable5 != null)) {
                    result.error_message = nullable5;
                }
                nullityUnpacked = (nullityUnpacked + 1);
                string nullable6 = default(string);
                if ((nullityUnpacked < itemsCount)) {
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "System.String exception_file");
                }
                if ((nullable6 != null)) {
                    result.exception_file = nullable6;
                }
                nullityUnpacked = (nullityUnpacked + 1);
                System.Nullable<int> nullable7 = default(System.Nullable<int>);
                nullable7 = default(System.Nullable<int>);
                if ((nullityUnpacked < itemsCount)) {
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "Int32 exception_line");
                }
                if (nullable7.HasValue) {
                    result.exception_line = nullable7.Value;
                }
                nullityUnpacked = (nullityUnpacked + 1);
                string nullable9 = default(string);
                if ((nullityUnpacked < itemsCount)) {
                    nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "System.String execute_date");
                }
                if ((nullable9 != null)) {
                    result.execute_date = nullable9;
                }
                nullityUnpacked = (nullityUnpacked + 1);
                string nullable10 = default(string);
                if ((nullityUnpacked < itemsCount)) {
                    nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "System.String reason_phrase");
                }
                if ((nullable10 != null)) {
                    result.reason_phrase = nullable10;
                }
                nullityUnpacked = (nullityUnpacked + 1);
                System.Nullable<int> nullable11 = default(System.Nullable<int>);
                nullable11 = default(System.Nullable<int>);
                if ((nullityUnpacked < itemsCount)) {
                    nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "Int32 status_code");
                }
                if (nullable11.HasValue) {
                    result.status_code = nullable11.Value;
                }
                nullityUnpacked = (nullityUnpacked + 1);
            }
            else {
                int memberCount = 0;
                memberCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i = default(int);
                for (i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullable13 = default(string);
                    nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "MemberName");
                    if ((nullable13 != null)) {
                        memberName = nullable13;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "status_code")) {
                        System.Nullable<int> nullable14 = default(System.Nullable<int>);
                        nullable14 = default(System.Nullable<int>);
                        nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "Int32 status_code");
                        if (nullable14.HasValue) {
                            result.status_code = nullable14.Value;
                        }
                    }
                    else {
                        if ((memberName == "reason_phrase")) {
                            string nullable15 = default(string);
                            nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "System.String reason_phrase");
                            if ((nullable15 != null)) {
                                result.reason_phrase = nullable15;
                            }
                        }
                        else {
                            if ((memberName == "execute_date")) {
                                string nullable16 = default(string);
                                nullable16 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "System.String execute_date");
                                if ((nullable16 != null)) {
                                    result.execute_date = nullable16;
                                }
                            }
                            else {
                                if ((memberName == "exception_line")) {
                                    System.Nullable<int> nullable17 = default(System.Nullable<int>);
                                    nullable17 = default(System.Nullable<int>);
                                    nullable17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "Int32 exception_line");
                                    if (nullable17.HasValue) {
                                        result.exception_line = nullable17.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "exception_file")) {
                                        string nullable18 = default(string);
                                        nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "System.String exception_file");
                                        if ((nullable18 != null)) {
                                            result.exception_file = nullable18;
                                        }
                                    }
                                    else {
                                        if ((memberName == "error_message")) {
                                            string nullable19 = default(string);
                                            nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "System.String error_message");
                                            if ((nullable19 != null)) {
                                                result.error_message = nullable19;
                                            }
                                        }
                                        else {
                                            if ((memberName == "dialog_message")) {
                                                string nullable20 = default(string);
                                                nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Response.Root), "System.String dialog_message");
                                                if ((nullable20 != null)) {
                                                    result.dialog_message = nullable20;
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
            return result;
        }
    }
}
