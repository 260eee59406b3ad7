using GoodRequestMain = Comm.Core.Api.Friend.Good.Request.Main;

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Friend_Good_Request_MainSerializer : MessagePackSerializer<GoodRequestMain>
    {
        private MessagePackSerializer<string> _stringSerializer;
        private MessagePackSerializer<uint[]> _uintArraySerializer;

        public Comm_Core_Api_Friend_Good_Request_MainSerializer(SerializationContext context) : base(context)
        {
            _stringSerializer = context.GetSerializer<string>();
            _uintArraySerializer = context.GetSerializer<uint[]>();
        }

        protected override void PackToCore(MsgPack.Packer packer, GoodRequestMain objectTree)
        {
            packer.PackMapHeader(1);
            _stringSerializer.PackTo(packer, "target_player_id_list");
            _uintArraySerializer.PackTo(packer, objectTree.target_player_id_list);
        }

        protected override GoodRequestMain UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            GoodRequestMain result = new GoodRequestMain();
            if (unpacker.IsArrayHeader)
            {
                int itemCount = UnpackHelpers.GetItemsCount(unpacker);
                if (itemCount > 0)
                {
                    uint[] targetPlayerIds = GeneratedSerializerHelper.UnpackNested(unpacker, _uintArraySerializer, 0);
                    if (targetPlayerIds != null)
                    {
                        result.target_player_id_list = targetPlayerIds;
                    }
                }
            }
            else
            {
                int itemCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                {
                    string memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(GoodRequestMain), "MemberName");
                    if (memberName == null)
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (memberName == "target_player_id_list")
                    {
                        uint[] targetPlayerIds = GeneratedSerializerHelper.UnpackNested(unpacker, _uintArraySerializer, itemIndex);
                        if (targetPlayerIds != null)
                        {
                            result.target_player_id_list = targetPlayerIds;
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
