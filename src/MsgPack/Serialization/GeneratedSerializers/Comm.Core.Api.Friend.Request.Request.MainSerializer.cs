namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    using MsgPack;
    using MsgPack.Serialization;


    /// <summary>
    ///    Serializer for <see cref="global::Comm.Core.Api.Friend.Request.Request.Main"/>.
    /// </summary>
    [GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Request_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Friend.Request.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<uint> _serializer1;
        
        public Comm_Core_Api_Friend_Request_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Friend.Request.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "target_player_id");
            this._serializer1.PackTo(packer, objectTree.target_player_id);
        }
        
        protected override global::Comm.Core.Api.Friend.Request.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Friend.Request.Request.Main result = default(global::Comm.Core.Api.Friend.Request.Request.Main);
            result = new global::Comm.Core.Api.Friend.Request.Request.Main();
            if (unpacker.IsArrayHeader) {
                int nullityUnpacked = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> nullable0 = default(System.Nullable<uint>);
                nullable0 = default(System.Nullable<uint>);
                if ((nullityUnpacked < itemsCount)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.Friend.Request.Request.Main), "UInt32 target_player_id");
                }
                if (nullable0.HasValue) {
                    result.target_player_id = nullable0.Value;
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
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Friend.Request.Request.Main), "MemberName");
                    if ((nullable1 != null)) {
                        memberName = nullable1;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "target_player_id")) {
                        System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
                        nullable2 = default(System.Nullable<uint>);
                        nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.Friend.Request.Request.Main), "UInt32 target_player_id");
                        if (nullable2.HasValue) {
                            result.target_player_id = nullable2.Value;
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
