namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    using MsgPack;
    using MsgPack.Serialization;


    /// <summary>
    ///    Serializer for <see cref="global::Comm.Core.Api.Friend.Request.Response.Main"/>.
    /// </summary>
    [GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Request_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Friend.Request.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]> _serializer1;
        
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer2;
        
        public Comm_Core_Api_Friend_Request_Response_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Friend.Request.Response.Main objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "friend_list");
            this._serializer1.PackTo(packer, objectTree.friend_list);
            this._serializer0.PackTo(packer, "friend_list_date");
            this._serializer0.PackTo(packer, objectTree.friend_list_date);
            this._serializer0.PackTo(packer, "friend_request_list");
            this._serializer1.PackTo(packer, objectTree.friend_request_list);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer2.PackTo(packer, objectTree.item_save_info);
        }
        
        protected override global::Comm.Core.Api.Friend.Request.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Friend.Request.Response.Main result = default(global::Comm.Core.Api.Friend.Request.Response.Main);
            result = new global::Comm.Core.Api.Friend.Request.Response.Main();
            if (unpacker.IsArrayHeader) {
                int nullityUnpacked = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable21 = default(global::Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                if ((nullityUnpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable21 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable2 = default(global::MsgPack.Unpacker);
                        disposable2 = unpacker.ReadSubtree();
                        try {
                            nullable21 = this._serializer1.UnpackFrom(disposable2);
                        }
                        finally {
                            if ((disposable2 != null)) {
                                disposable2.Dispose();
                            }
                        }
                    }
                }
                if ((nullable21 != null)) {
                    result.friend_list = nullable21;
                }
                nullityUnpacked = (nullityUnpacked + 1);
                string nullable22 = default(string);
                if ((nullityUnpacked < itemsCount)) {
                    nullable22 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Request.Response.Main), "System.String friend_list_date");
                }
                if ((nullable22 != null)) {
                    result.friend_list_date = nullable22;
                }
                nullityUnpacked = (nullityUnpacked + 1);
                global::Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable23 = default(global::Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                if ((nullityUnpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable23 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable3 = default(global::MsgPack.Unpacker);
                        disposable3 = unpacker.ReadSubtree();
                        try {
                            nullable23 = this._serializer1.UnpackFrom(disposable3);
                        }
                        finally {
                            if ((disposable3 != null)) {
                                disposable3.Dispose();
                            }
                        }
                    }
                }
                if ((nullable23 != null)) {
                    result.friend_request_list = nullable23;
                }
                nullityUnpacked = (nullityUnpacked + 1);
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable24 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((nullityUnpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable24 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable4 = default(global::MsgPack.Unpacker);
                        disposable4 = unpacker.ReadSubtree();
                        try {
                            nullable24 = this._serializer2.UnpackFrom(disposable4);
                        }
                        finally {
                            if ((disposable4 != null)) {
                                disposable4.Dispose();
                            }
                        }
                    }
                }
                if ((nullable24 != null)) {
                    result.item_save_info = nullable24;
                }
                nullityUnpacked = (nullityUnpacked + 1);
            }
            else {
                int memberCount = 0;
                memberCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i = default(int);
                for (i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullable25 = default(string);
                    nullable25 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Request.Response.Main), "MemberName");
                    if ((nullable25 != null)) {
                        memberName = nullable25;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "item_save_info")) {
                        global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable26 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        if ((unpacker.Read() == false)) {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false)) {
                            nullable26 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker disposable5 = default(global::MsgPack.Unpacker);
                            disposable5 = unpacker.ReadSubtree();
                            try {
                                nullable26 = this._serializer2.UnpackFrom(disposable5);
                            }
                            finally {
                                if ((disposable5 != null)) {
                                    disposable5.Dispose();
                                }
                            }
                        }
                        if ((nullable26 != null)) {
                            result.item_save_info = nullable26;
                        }
                    }
                    else {
                        if ((memberName == "friend_request_list")) {
                            global::Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable27 = default(global::Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                            if ((unpacker.Read() == false)) {
                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                        == false)) {
                                nullable27 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                global::MsgPack.Unpacker disposable6 = default(global::MsgPack.Unpacker);
                                disposable6 = unpacker.ReadSubtree();
                                try {
                                    nullable27 = this._serializer1.UnpackFrom(disposable6);
                                }
                                finally {
                                    if ((disposable6 != null)) {
                                        disposable6.Dispose();
                                    }
                                }
                            }
                            if ((nullable27 != null)) {
                                result.friend_request_list = nullable27;
                            }
                        }
                        else {
                            if ((memberName == "friend_list_date")) {
                                string nullable28 = default(string);
                                nullable28 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Request.Response.Main), "System.String friend_list_date");
                                if ((nullable28 != null)) {
                                    result.friend_list_date = nullable28;
                                }
                            }
                            else {
                                if ((memberName == "friend_list")) {
                                    global::Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable29 = default(global::Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                                    if ((unpacker.Read() == false)) {
                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                == false)) {
                                        nullable29 = this._serializer1.UnpackFrom(unpacker);
                                    }
                                    else {
                                        global::MsgPack.Unpacker disposable7 = default(global::MsgPack.Unpacker);
                                        disposable7 = unpacker.ReadSubtree();
                                        try {
                                            nullable29 = this._serializer1.UnpackFrom(disposable7);
                                        }
                                        finally {
                                            if ((disposable7 != null)) {
                                                disposable7.Dispose();
                                            }
                                        }
                                    }
                                    if ((nullable29 != null)) {
                                        result.friend_list = nullable29;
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
    }
}
