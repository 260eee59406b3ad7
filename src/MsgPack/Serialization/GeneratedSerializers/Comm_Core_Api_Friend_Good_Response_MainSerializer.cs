using GoodResponseMain = Comm.Core.Api.Friend.Good.Response.Main;
using FriendListObject = Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject;
using ItemEventInfoRootObject = Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject;
using ItemSaveInfoObject = Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject;

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Friend_Good_Response_MainSerializer : MessagePackSerializer<GoodResponseMain>
    {
        private MessagePackSerializer<string> _stringSerializer;
        private MessagePackSerializer<ItemEventInfoRootObject> _flowerSerializer;
        private MessagePackSerializer<FriendListObject[]> _friendListSerializer;
        private MessagePackSerializer<ItemSaveInfoObject> _itemSaveInfoSerializer;
        private MessagePackSerializer<int> _intSerializer;

        public Comm_Core_Api_Friend_Good_Response_MainSerializer(SerializationContext context) : base(context)
        {
            _stringSerializer = context.GetSerializer<string>();
            _flowerSerializer = context.GetSerializer<ItemEventInfoRootObject>();
            _friendListSerializer = context.GetSerializer<FriendListObject[]>();
            _itemSaveInfoSerializer = context.GetSerializer<ItemSaveInfoObject>();
            _intSerializer = context.GetSerializer<int>();
        }

        protected override void PackToCore(MsgPack.Packer packer, GoodResponseMain objectTree)
        {
            packer.PackMapHeader(5);
            _stringSerializer.PackTo(packer, "friend_flower");
            _flowerSerializer.PackTo(packer, objectTree.friend_flower);
            _stringSerializer.PackTo(packer, "friend_list");
            _friendListSerializer.PackTo(packer, objectTree.friend_list);
            _stringSerializer.PackTo(packer, "friend_list_date");
            _stringSerializer.PackTo(packer, objectTree.friend_list_date);
            _stringSerializer.PackTo(packer, "item_save_info");
            _itemSaveInfoSerializer.PackTo(packer, objectTree.item_save_info);
            _stringSerializer.PackTo(packer, "remove_flag");
            _intSerializer.PackTo(packer, objectTree.remove_flag);
        }

        protected override GoodResponseMain UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            GoodResponseMain result = new GoodResponseMain();
            if (unpacker.IsArrayHeader)
            {
                int itemCount = UnpackHelpers.GetItemsCount(unpacker);
                if (itemCount > 0)
                {
                    ItemEventInfoRootObject flower = GeneratedSerializerHelper.UnpackNested(unpacker, _flowerSerializer, 0);
                    if (flower != null)
                    {
                        result.friend_flower = flower;
                    }
                }
                if (itemCount > 1)
                {
                    FriendListObject[] friendList = GeneratedSerializerHelper.UnpackNested(unpacker, _friendListSerializer, 1);
                    if (friendList != null)
                    {
                        result.friend_list = friendList;
                    }
                }
                if (itemCount > 2)
                {
                    string friendListDate = UnpackHelpers.UnpackStringValue(unpacker, typeof(GoodResponseMain), "System.String friend_list_date");
                    if (friendListDate != null)
                    {
                        result.friend_list_date = friendListDate;
                    }
                }
                if (itemCount > 3)
                {
                    ItemSaveInfoObject itemSaveInfo = GeneratedSerializerHelper.UnpackNested(unpacker, _itemSaveInfoSerializer, 3);
                    if (itemSaveInfo != null)
                    {
                        result.item_save_info = itemSaveInfo;
                    }
                }
                if (itemCount > 4)
                {
                    int? removeFlag = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(GoodResponseMain), "Int32 remove_flag");
                    if (removeFlag.HasValue)
                    {
                        result.remove_flag = removeFlag.Value;
                    }
                }
            }
            else
            {
                int itemCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                {
                    string memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(GoodResponseMain), "MemberName");
                    if (memberName == null)
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (memberName == "remove_flag")
                    {
                        int? removeFlag = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(GoodResponseMain), "Int32 remove_flag");
                        if (removeFlag.HasValue)
                        {
                            result.remove_flag = removeFlag.Value;
                        }
                    }
                    else if (memberName == "item_save_info")
                    {
                        ItemSaveInfoObject itemSaveInfo = GeneratedSerializerHelper.UnpackNested(unpacker, _itemSaveInfoSerializer, itemIndex);
                        if (itemSaveInfo != null)
                        {
                            result.item_save_info = itemSaveInfo;
                        }
                    }
                    else if (memberName == "friend_list_date")
                    {
                        string friendListDate = UnpackHelpers.UnpackStringValue(unpacker, typeof(GoodResponseMain), "System.String friend_list_date");
                        if (friendListDate != null)
                        {
                            result.friend_list_date = friendListDate;
                        }
                    }
                    else if (memberName == "friend_list")
                    {
                        FriendListObject[] friendList = GeneratedSerializerHelper.UnpackNested(unpacker, _friendListSerializer, itemIndex);
                        if (friendList != null)
                        {
                            result.friend_list = friendList;
                        }
                    }
                    else if (memberName == "friend_flower")
                    {
                        ItemEventInfoRootObject flower = GeneratedSerializerHelper.UnpackNested(unpacker, _flowerSerializer, itemIndex);
                        if (flower != null)
                        {
                            result.friend_flower = flower;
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
