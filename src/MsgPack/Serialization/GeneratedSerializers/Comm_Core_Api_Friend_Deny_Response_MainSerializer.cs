using DenyResponseMain = Comm.Core.Api.Friend.Deny.Response.Main;
using FriendListObject = Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject;

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Friend_Deny_Response_MainSerializer : MessagePackSerializer<DenyResponseMain>
    {
        private MessagePackSerializer<string> _stringSerializer;
        private MessagePackSerializer<FriendListObject[]> _friendListSerializer;

        public Comm_Core_Api_Friend_Deny_Response_MainSerializer(SerializationContext context) : base(context)
        {
            _stringSerializer = context.GetSerializer<string>();
            _friendListSerializer = context.GetSerializer<FriendListObject[]>();
        }

        protected override void PackToCore(MsgPack.Packer packer, DenyResponseMain objectTree)
        {
            packer.PackMapHeader(2);
            _stringSerializer.PackTo(packer, "friend_accept_list");
            _friendListSerializer.PackTo(packer, objectTree.friend_accept_list);
            _stringSerializer.PackTo(packer, "friend_accept_list_date");
            _stringSerializer.PackTo(packer, objectTree.friend_accept_list_date);
        }

        protected override DenyResponseMain UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            DenyResponseMain result = new DenyResponseMain();
            if (unpacker.IsArrayHeader)
            {
                int itemCount = UnpackHelpers.GetItemsCount(unpacker);
                if (itemCount > 0)
                {
                    FriendListObject[] acceptList = GeneratedSerializerHelper.UnpackNested(unpacker, _friendListSerializer, 0);
                    if (acceptList != null)
                    {
                        result.friend_accept_list = acceptList;
                    }
                }
                if (itemCount > 1)
                {
                    string acceptListDate = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseMain), "System.String friend_accept_list_date");
                    if (acceptListDate != null)
                    {
                        result.friend_accept_list_date = acceptListDate;
                    }
                }
            }
            else
            {
                int itemCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                {
                    string memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseMain), "MemberName");
                    if (memberName == null)
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (memberName == "friend_accept_list_date")
                    {
                        string acceptListDate = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseMain), "System.String friend_accept_list_date");
                        if (acceptListDate != null)
                        {
                            result.friend_accept_list_date = acceptListDate;
                        }
                    }
                    else if (memberName == "friend_accept_list")
                    {
                        FriendListObject[] acceptList = GeneratedSerializerHelper.UnpackNested(unpacker, _friendListSerializer, itemIndex);
                        if (acceptList != null)
                        {
                            result.friend_accept_list = acceptList;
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
