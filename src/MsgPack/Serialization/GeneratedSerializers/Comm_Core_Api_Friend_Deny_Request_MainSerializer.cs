using DenyRequestMain = Comm.Core.Api.Friend.Deny.Request.Main;

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Friend_Deny_Request_MainSerializer : MessagePackSerializer<DenyRequestMain>
    {
        private MessagePackSerializer<string> _stringSerializer;
        private MessagePackSerializer<uint> _uintSerializer;

        public Comm_Core_Api_Friend_Deny_Request_MainSerializer(SerializationContext context) : base(context)
        {
            _stringSerializer = context.GetSerializer<string>();
            _uintSerializer = context.GetSerializer<uint>();
        }

        protected override void PackToCore(MsgPack.Packer packer, DenyRequestMain objectTree)
        {
            packer.PackMapHeader(1);
            _stringSerializer.PackTo(packer, "target_player_id");
            _uintSerializer.PackTo(packer, objectTree.target_player_id);
        }

        protected override DenyRequestMain UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            DenyRequestMain result = new DenyRequestMain();
            if (unpacker.IsArrayHeader)
            {
                int itemCount = UnpackHelpers.GetItemsCount(unpacker);
                if (itemCount > 0)
                {
                    uint? targetPlayerId = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(DenyRequestMain), "UInt32 target_player_id");
                    if (targetPlayerId.HasValue)
                    {
                        result.target_player_id = targetPlayerId.Value;
                    }
                }
            }
            else
            {
                int itemCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                {
                    string memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyRequestMain), "MemberName");
                    if (memberName == null)
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (memberName == "target_player_id")
                    {
                        uint? targetPlayerId = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(DenyRequestMain), "UInt32 target_player_id");
                        if (targetPlayerId.HasValue)
                        {
                            result.target_player_id = targetPlayerId.Value;
                        }
                    }
                    else
                    {
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
    }
}
