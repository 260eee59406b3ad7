namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    using MsgPack;
    using MsgPack.Serialization;


    /// <summary>
    ///    Serializer for <see cref="global::Comm.Core.Api.Friend.Listread.Request.Main"/>.
    /// </summary>
    [GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Listread_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Friend.Listread.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        public Comm_Core_Api_Friend_Listread_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Friend.Listread.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "friend_list_date");
            this._serializer0.PackTo(packer, objectTree.friend_list_date);
        }
        
        protected override global::Comm.Core.Api.Friend.Listread.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Friend.Listread.Request.Main result = default(global::Comm.Core.Api.Friend.Listread.Request.Main);
            result = new global::Comm.Core.Api.Friend.Listread.Request.Main();
            if (unpacker.IsArrayHeader) {
                int nullityUnpacked = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string nullable0 = default(string);
                if ((nullityUnpacked < itemsCount)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Request.Main), "System.String friend_list_date");
                }
                if ((nullable0 != null)) {
                    result.friend_list_date = nullable0;
                }
                nullityUnpacked = (nullityUnpacked + 1);
            }
            else {
                int memberCount = 0;
                memberCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i = default(int);
                for (i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullable1 = default(string);
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Request.Main), "MemberName");
                    if ((nullable1 != null)) {
                        memberName = nullable1;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "friend_list_date")) {
                        string nullable2 = default(string);
                        nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Listread.Request.Main), "System.String friend_list_date");
                        if ((nullable2 != null)) {
                            result.friend_list_date = nullable2;
                        }
                    }
                    else {
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
    }
}
