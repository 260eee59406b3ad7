namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Represents type-specific serializer for <see cref="T:Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject"/>.
    /// </summary>
    /// <remarks>
    /// NOTE: If you are using AOT code generation tool (mpu.exe), this class can be re-generated as sources.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Deck_Favorite_Request_DeckFavorite_DeckFavoriteObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<long> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Deck_Favorite_Request_DeckFavorite_DeckFavoriteObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<long>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject objectTree) {
            packer.PackMapHeader(6);
            this._serializer0.PackTo(packer, "card_no_1");
            this._serializer1.PackTo(packer, objectTree.card_no_1);
            this._serializer0.PackTo(packer, "card_no_2");
            this._serializer1.PackTo(packer, objectTree.card_no_2);
            this._serializer0.PackTo(packer, "card_no_3");
            this._serializer1.PackTo(packer, objectTree.card_no_3);
            this._serializer0.PackTo(packer, "card_no_4");
            this._serializer1.PackTo(packer, objectTree.card_no_4);
            this._serializer0.PackTo(packer, "card_no_5");
            this._serializer1.PackTo(packer, objectTree.card_no_5);
            this._serializer0.PackTo(packer, "deck_no");
            this._serializer2.PackTo(packer, objectTree.deck_no);
        }
        
        protected override Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject result = default(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject);
            result = new Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject();
            if (unpacker.IsArrayHeader) {
                int unpackingContext = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<long> nullable = default(System.Nullable<long>);
                if ((unpackingContext < itemsCount)) {
                    nullable = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "Int64 card_no_1");
                }
                if (nullable.HasValue) {
                    result.card_no_1 = nullable.Value;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<long> nullable0 = default(System.Nullable<long>);
                if ((unpackingContext < itemsCount)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "Int64 card_no_2");
                }
                if (nullable0.HasValue) {
                    result.card_no_2 = nullable0.Value;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<long> nullable1 = default(System.Nullable<long>);
                if ((unpackingContext < itemsCount)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "Int64 card_no_3");
                }
                if (nullable1.HasValue) {
                    result.card_no_3 = nullable1.Value;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<long> nullable2 = default(System.Nullable<long>);
                if ((unpackingContext < itemsCount)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "Int64 card_no_4");
                }
                if (nullable2.HasValue) {
                    result.card_no_4 = nullable2.Value;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<long> nullable3 = default(System.Nullable<long>);
                if ((unpackingContext < itemsCount)) {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "Int64 card_no_5");
                }
                if (nullable3.HasValue) {
                    result.card_no_5 = nullable3.Value;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                if ((unpackingContext < itemsCount)) {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "Int32 deck_no");
                }
                if (nullable4.HasValue) {
                    result.deck_no = nullable4.Value;
                }
                unpackingContext = (unpackingContext + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheck = default(string);
                    nullCheck = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "MemberName");
                    if ((nullCheck != null)) {
                        memberName = nullCheck;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "deck_no")) {
                        System.Nullable<int> nullable4 = default(System.Nullable<int>);
                        nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "Int32 deck_no");
                        if (nullable4.HasValue) {
                            result.deck_no = nullable4.Value;
                        }
                    }
                    else {
                        if ((memberName == "card_no_5")) {
                            System.Nullable<long> nullable3 = default(System.Nullable<long>);
                            nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "Int64 card_no_5");
                            if (nullable3.HasValue) {
                                result.card_no_5 = nullable3.Value;
                            }
                        }
                        else {
                            if ((memberName == "card_no_4")) {
                                System.Nullable<long> nullable2 = default(System.Nullable<long>);
                                nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "Int64 card_no_4");
                                if (nullable2.HasValue) {
                                    result.card_no_4 = nullable2.Value;
                                }
                            }
                            else {
                                if ((memberName == "card_no_3")) {
                                    System.Nullable<long> nullable1 = default(System.Nullable<long>);
                                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "Int64 card_no_3");
                                    if (nullable1.HasValue) {
                                        result.card_no_3 = nullable1.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "card_no_2")) {
                                        System.Nullable<long> nullable0 = default(System.Nullable<long>);
                                        nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "Int64 card_no_2");
                                        if (nullable0.HasValue) {
                                            result.card_no_2 = nullable0.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "card_no_1")) {
                                            System.Nullable<long> nullable = default(System.Nullable<long>);
                                            nullable = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject), "Int64 card_no_1");
                                            if (nullable.HasValue) {
                                                result.card_no_1 = nullable.Value;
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
