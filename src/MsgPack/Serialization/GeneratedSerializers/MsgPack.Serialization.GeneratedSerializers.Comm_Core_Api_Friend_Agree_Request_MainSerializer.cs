using System;


namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Agree_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Agree.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<uint> _serializer1;
        
        public Comm_Core_Api_Friend_Agree_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Friend.Agree.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "target_player_id");
            this._serializer1.PackTo(packer, objectTree.target_player_id);
        }
        
        protected override Comm.Core.Api.Friend.Agree.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Agree.Request.Main result = default(Comm.Core.Api.Friend.Agree.Request.Main);
            result = new Comm.Core.Api.Friend.Agree.Request.Main();
            if (unpacker.IsArrayHeader) {
                int unpacking0 = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> nullable0 = null;
                nullable0 = default(Nullable<uint>);
                if ((unpacking0 < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Agree.Request.Main), "UInt32 target_player_id");
                }
                if (nullable0.HasValue) {
                    result.target_player_id = nullable0.Value;
                }
                unpacking0 = (unpacking0 + 1);
            }
            else {
                int memberCount = 0;
                memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string key = null;
                    string nullable1 = null;
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Request.Main), "MemberName");
                    if ((nullable1 != null)) {
                        key = nullable1;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "target_player_id")) {
                        System.Nullable<uint> nullable2 = null;
                        nullable2 = default(Nullable<uint>);
                        nullable2 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Agree.Request.Main), "UInt32 target_player_id");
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
