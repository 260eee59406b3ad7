namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Deck_Battle_Request_DeckBattle_DeckBattleObjectSerializer : MessagePackSerializer<Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<System.Nullable<long>> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Deck_Battle_Request_DeckBattle_DeckBattleObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<System.Nullable<long>>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject objectTree) {
            packer.PackMapHeader(7);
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
            this._serializer0.PackTo(packer, "main_deck_flag");
            this._serializer2.PackTo(packer, objectTree.main_deck_flag);
        }
        
        protected override Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject result = default(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject);
            result = new Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject();
            if (unpacker.IsArrayHeader) {
                int unpackingIndex = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                {
                    System.Nullable<long> nullable = default(System.Nullable<long>);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "System.Nullable`1[System.Int64] card_no_1");
                    }
                    if ((nullable != null)) {
                        result.card_no_1 = nullable;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    System.Nullable<long> nullable = default(System.Nullable<long>);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "System.Nullable`1[System.Int64] card_no_2");
                    }
                    if ((nullable != null)) {
                        result.card_no_2 = nullable;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    System.Nullable<long> nullable = default(System.Nullable<long>);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "System.Nullable`1[System.Int64] card_no_3");
                    }
                    if ((nullable != null)) {
                        result.card_no_3 = nullable;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    System.Nullable<long> nullable = default(System.Nullable<long>);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "System.Nullable`1[System.Int64] card_no_4");
                    }
                    if ((nullable != null)) {
                        result.card_no_4 = nullable;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    System.Nullable<long> nullable = default(System.Nullable<long>);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "System.Nullable`1[System.Int64] card_no_5");
                    }
                    if ((nullable != null)) {
                        result.card_no_5 = nullable;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    System.Nullable<int> nullable = default(System.Nullable<int>);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "Int32 deck_no");
                    }
                    if (nullable.HasValue) {
                        result.deck_no = nullable.Value;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
                {
                    System.Nullable<int> nullable = default(System.Nullable<int>);
                    if ((unpackingIndex < itemsCount)) {
                        nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "Int32 main_deck_flag");
                    }
                    if (nullable.HasValue) {
                        result.main_deck_flag = nullable.Value;
                    }
                }
                unpackingIndex = (unpackingIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string member;
                    string unpackHelperTemp0;
                    unpackHelperTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "MemberName");
                    if ((unpackHelperTemp0 != null)) {
                        member = unpackHelperTemp0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((member == "main_deck_flag")) {
                        System.Nullable<int> nullable = default(System.Nullable<int>);
                        nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "Int32 main_deck_flag");
                        if (nullable.HasValue) {
                            result.main_deck_flag = nullable.Value;
                        }
                    }
                    else {
                        if ((member == "deck_no")) {
                            System.Nullable<int> nullable = default(System.Nullable<int>);
                            nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "Int32 deck_no");
                            if (nullable.HasValue) {
                                result.deck_no = nullable.Value;
                            }
                        }
                        else {
                            if ((member == "card_no_5")) {
                                System.Nullable<long> nullable = default(System.Nullable<long>);
                                nullable = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "System.Nullable`1[System.Int64] card_no_5");
                                if ((nullable != null)) {
                                    result.card_no_5 = nullable;
                                }
                            }
                            else {
                                if ((member == "card_no_4")) {
                                    System.Nullable<long> nullable = default(System.Nullable<long>);
                                    nullable = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "System.Nullable`1[System.Int64] card_no_4");
                                    if ((nullable != null)) {
                                        result.card_no_4 = nullable;
                                    }
                                }
                                else {
                                    if ((member == "card_no_3")) {
                                        System.Nullable<long> nullable = default(System.Nullable<long>);
                                        nullable = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "System.Nullable`1[System.Int64] card_no_3");
                                        if ((nullable != null)) {
                                            result.card_no_3 = nullable;
                                        }
                                    }
                                    else {
                                        if ((member == "card_no_2")) {
                                            System.Nullable<long> nullable = default(System.Nullable<long>);
                                            nullable = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "System.Nullable`1[System.Int64] card_no_2");
                                            if ((nullable != null)) {
                                                result.card_no_2 = nullable;
                                            }
                                        }
                                        else {
                                            if ((member == "card_no_1")) {
                                                System.Nullable<long> nullable = default(System.Nullable<long>);
                                                nullable = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject), "System.Nullable`1[System.Int64] card_no_1");
                                                if ((nullable != null)) {
                                                    result.card_no_1 = nullable;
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
