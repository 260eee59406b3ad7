namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Friend_Search_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Search.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<uint> _serializer1;
        
        public Comm_Core_Api_Friend_Search_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Friend.Search.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "public_id");
            this._serializer1.PackTo(packer, objectTree.public_id);
        }
        
        protected override Comm.Core.Api.Friend.Search.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Search.Request.Main result = default(Comm.Core.Api.Friend.Search.Request.Main);
            result = new Comm.Core.Api.Friend.Search.Request.Main();
            if (unpacker.IsArrayHeader) {
                int nextIndex = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                uint? a_public_id = default(uint?);
                if ((nextIndex < itemsCount)) {
                    a_public_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Search.Request.Main), "UInt32 public_id");
                }
                if (a_public_id.HasValue) {
                    result.public_id = a_public_id.Value;
                }
                nextIndex = (nextIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Search.Request.Main), "MemberName");
                    if ((nullCheckTemp0 != null)) {
                        memberName = nullCheckTemp0;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "public_id")) {
                        uint? nullCheckTemp1 = default(uint?);
                        nullCheckTemp1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Search.Request.Main), "UInt32 public_id");
                        if (nullCheckTemp1.HasValue) {
                            result.public_id = nullCheckTemp1.Value;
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
