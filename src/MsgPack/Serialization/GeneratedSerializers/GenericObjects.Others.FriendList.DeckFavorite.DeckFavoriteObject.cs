namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Xml.Serialization;
    using MsgPack;
    using MsgPack.Serialization;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_Others_FriendList_DeckFavorite_DeckFavoriteObjectSerializer : MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject> {
        
        private MessagePackSerializer<string> _serializer0;

        private MessagePackSerializer<int> _serializer1;

        public Comm_Core_Api_GenericObjects_Others_FriendList_DeckFavorite_DeckFavoriteObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = default(PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = default(PolymorphismSchema);
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject objectTree) {
            packer.PackMapHeader(5);
            this._serializer0.PackTo(packer, "card_id");
            this._serializer1.PackTo(packer, objectTree.card_id);
            this._serializer0.PackTo(packer, "card_level");
            this._serializer1.PackTo(packer, objectTree.card_level);
            this._serializer0.PackTo(packer, "intimacy");
            this._serializer1.PackTo(packer, objectTree.intimacy);
            this._serializer0.PackTo(packer, "specialtraining");
            this._serializer1.PackTo(packer, objectTree.specialtraining);
            this._serializer0.PackTo(packer, "star_level");
            this._serializer1.PackTo(packer, objectTree.star_level);
        }
        
        protected override global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject result = default(global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject);
            result = new global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject();
            if (unpacker.IsArrayHeader) {
                int i = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                nullable0 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject), "Int32 card_id");
                }
                if (nullable0.HasValue) {
                    result.card_id = nullable0.Value;
                }
                i = (i + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject), "Int32 card_level");
                }
                if (nullable1.HasValue) {
                    result.card_level = nullable1.Value;
                }
                i = (i + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject), "Int32 intimacy");
                }
                if (nullable2.HasValue) {
                    result.intimacy = nullable2.Value;
                }
                i = (i + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                nullable3 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject), "Int32 specialtraining");
                }
                if (nullable3.HasValue) {
                    result.specialtraining = nullable3.Value;
                }
                i = (i + 1);
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                nullable4 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject), "Int32 star_level");
                }
                if (nullable4.HasValue) {
                    result.star_level = nullable4.Value;
                }
                i = (i + 1);
            }
            else {
                int i0 = 0;
                i0 = UnpackHelpers.GetItemsCount(unpacker);
                for (
                ; (i0 > 0); 
                    i0 = (i0 - 1)) {
                    string memberName = default(string);
                    string memberName0 = default(string);
                    memberName0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject), "MemberName");
                    if ((memberName0 != null)) {
                        memberName = memberName0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "star_level")) {
                        System.Nullable<int> nullable5 = default(System.Nullable<int>);
                        nullable5 = default(System.Nullable<int>);
                        nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject), "Int32 star_level");
                        if (nullable5.HasValue) {
                            result.star_level = nullable5.Value;
                        }
                    }
                    else {
                        if ((memberName == "specialtraining")) {
                            System.Nullable<int> nullable6 = default(System.Nullable<int>);
                            nullable6 = default(System.Nullable<int>);
                            nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject), "Int32 specialtraining");
                            if (nullable6.HasValue) {
                                result.specialtraining = nullable6.Value;
                            }
                        }
                        else {
                            if ((memberName == "intimacy")) {
                                System.Nullable<int> nullable7 = default(System.Nullable<int>);
                                nullable7 = default(System.Nullable<int>);
                                nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject), "Int32 intimacy");
                                if (nullable7.HasValue) {
                                    result.intimacy = nullable7.Value;
                                }
                            }
                            else {
                                if ((memberName == "card_level")) {
                                    System.Nullable<int> nullable8 = default(System.Nullable<int>);
                                    nullable8 = default(System.Nullable<int>);
                                    nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject), "Int32 card_level");
                                    if (nullable8.HasValue) {
                                        result.card_level = nullable8.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "card_id")) {
                                        System.Nullable<int> nullable9 = default(System.Nullable<int>);
                                        nullable9 = default(System.Nullable<int>);
                                        nullable9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject), "Int32 card_id");
                                        if (nullable9.HasValue) {
                                            result.card_id = nullable9.Value;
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
