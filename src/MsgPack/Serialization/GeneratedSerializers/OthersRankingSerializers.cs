using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;

namespace MsgPack.Serialization.GeneratedSerializers {
    [GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Others_RankingBorderInfo_RankingBorderInfoObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<long>> _serializer2;
        
        public Comm_Core_Api_GenericObjects_Others_RankingBorderInfo_RankingBorderInfoObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer2 = context.GetSerializer<System.Nullable<long>>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "event_id");
            this._serializer1.PackTo(packer, objectTree.event_id);
            this._serializer0.PackTo(packer, "event_point");
            this._serializer2.PackTo(packer, objectTree.event_point);
            this._serializer0.PackTo(packer, "event_ranking_reward_id");
            this._serializer1.PackTo(packer, objectTree.event_ranking_reward_id);
        }
        
        protected override Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject result = default(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject);
            result = new Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject();
            if (unpacker.IsArrayHeader) {
                int unpackedItemsCount = default(int);
                unpackedItemsCount = 0;
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> local_3 = default(System.Nullable<int>);
                local_3 = default(System.Nullable<int>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject), "Int32 event_id");
                }
                if ((local_3.HasValue == true)) {
                    result.event_id = local_3.Value;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
                System.Nullable<long> local_5 = default(System.Nullable<long>);
                local_5 = default(System.Nullable<long>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject), "System.Nullable`1[System.Int64] event_point");
                }
                if ((local_5.HasValue == true)) {
                    result.event_point = local_5;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
                System.Nullable<int> local_7 = default(System.Nullable<int>);
                local_7 = default(System.Nullable<int>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject), "Int32 event_ranking_reward_id");
                }
                if ((local_7.HasValue == true)) {
                    result.event_ranking_reward_id = local_7.Value;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
            }
            else {
                int itemsCount_1 = default(int);
                itemsCount_1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount_1); i = (i + 1)) {
                    string memberName = default(string);
                    string local_9 = default(string);
                    local_9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject), "MemberName");
                    if ((local_9 != null)) {
                        memberName = local_9;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "event_ranking_reward_id")) {
                        System.Nullable<int> local_10 = default(System.Nullable<int>);
                        local_10 = default(System.Nullable<int>);
                        local_10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject), "Int32 event_ranking_reward_id");
                        if ((local_10.HasValue == true)) {
                            result.event_ranking_reward_id = local_10.Value;
                        }
                    }
                    else {
                        if ((memberName == "event_point")) {
                            System.Nullable<long> local_11 = default(System.Nullable<long>);
                            local_11 = default(System.Nullable<long>);
                            local_11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject), "System.Nullable`1[System.Int64] event_point");
                            if ((local_11.HasValue == true)) {
                                result.event_point = local_11;
                            }
                        }
                        else {
                            if ((memberName == "event_id")) {
                                System.Nullable<int> local_12 = default(System.Nullable<int>);
                                local_12 = default(System.Nullable<int>);
                                local_12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject), "Int32 event_id");
                                if ((local_12.HasValue == true)) {
                                    result.event_id = local_12.Value;
                                }
                            }
                            else {
                                {
                                    unpacker.Skip();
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
    [GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Others_RankingList_DeckFavorite_DeckFavoriteObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_Others_RankingList_DeckFavorite_DeckFavoriteObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject objectTree) {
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
        
        protected override Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject result = default(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject);
            result = new Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject();
            if (unpacker.IsArrayHeader) {
                int unpackedItemsCount = default(int);
                unpackedItemsCount = 0;
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> local_3 = default(System.Nullable<int>);
                local_3 = default(System.Nullable<int>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject), "Int32 card_id");
                }
                if ((local_3.HasValue == true)) {
                    result.card_id = local_3.Value;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
                System.Nullable<int> local_5 = default(System.Nullable<int>);
                local_5 = default(System.Nullable<int>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject), "Int32 card_level");
                }
                if ((local_5.HasValue == true)) {
                    result.card_level = local_5.Value;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
                System.Nullable<int> local_7 = default(System.Nullable<int>);
                local_7 = default(System.Nullable<int>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject), "Int32 intimacy");
                }
                if ((local_7.HasValue == true)) {
                    result.intimacy = local_7.Value;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
                System.Nullable<int> local_9 = default(System.Nullable<int>);
                local_9 = default(System.Nullable<int>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject), "Int32 specialtraining");
                }
                if ((local_9.HasValue == true)) {
                    result.specialtraining = local_9.Value;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
                System.Nullable<int> local_11 = default(System.Nullable<int>);
                local_11 = default(System.Nullable<int>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject), "Int32 star_level");
                }
                if ((local_11.HasValue == true)) {
                    result.star_level = local_11.Value;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
            }
            else {
                int itemsCount_1 = default(int);
                itemsCount_1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount_1); i = (i + 1)) {
                    string memberName = default(string);
                    string local_13 = default(string);
                    local_13 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject), "MemberName");
                    if ((local_13 != null)) {
                        memberName = local_13;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "star_level")) {
                        System.Nullable<int> local_14 = default(System.Nullable<int>);
                        local_14 = default(System.Nullable<int>);
                        local_14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject), "Int32 star_level");
                        if ((local_14.HasValue == true)) {
                            result.star_level = local_14.Value;
                        }
                    }
                    else {
                        if ((memberName == "specialtraining")) {
                            System.Nullable<int> local_15 = default(System.Nullable<int>);
                            local_15 = default(System.Nullable<int>);
                            local_15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject), "Int32 specialtraining");
                            if ((local_15.HasValue == true)) {
                                result.specialtraining = local_15.Value;
                            }
                        }
                        else {
                            if ((memberName == "intimacy")) {
                                System.Nullable<int> local_16 = default(System.Nullable<int>);
                                local_16 = default(System.Nullable<int>);
                                local_16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject), "Int32 intimacy");
                                if ((local_16.HasValue == true)) {
                                    result.intimacy = local_16.Value;
                                }
                            }
                            else {
                                if ((memberName == "card_level")) {
                                    System.Nullable<int> local_17 = default(System.Nullable<int>);
                                    local_17 = default(System.Nullable<int>);
                                    local_17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject), "Int32 card_level");
                                    if ((local_17.HasValue == true)) {
                                        result.card_level = local_17.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "card_id")) {
                                        System.Nullable<int> local_18 = default(System.Nullable<int>);
                                        local_18 = default(System.Nullable<int>);
                                        local_18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject), "Int32 card_id");
                                        if ((local_18.HasValue == true)) {
                                            result.card_id = local_18.Value;
                                        }
                                    }
                                    else {
                                        {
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
    [GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Others_RankingList_DeckPerformance_DeckPerformanceObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_Others_RankingList_DeckPerformance_DeckPerformanceObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject objectTree) {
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
        
        protected override Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject result = default(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject);
            result = new Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject();
            if (unpacker.IsArrayHeader) {
                int unpackedItemsCount = default(int);
                unpackedItemsCount = 0;
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> local_3 = default(System.Nullable<int>);
                local_3 = default(System.Nullable<int>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject), "Int32 card_id");
                }
                if ((local_3.HasValue == true)) {
                    result.card_id = local_3.Value;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
                System.Nullable<int> local_5 = default(System.Nullable<int>);
                local_5 = default(System.Nullable<int>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject), "Int32 card_level");
                }
                if ((local_5.HasValue == true)) {
                    result.card_level = local_5.Value;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
                System.Nullable<int> local_7 = default(System.Nullable<int>);
                local_7 = default(System.Nullable<int>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject), "Int32 intimacy");
                }
                if ((local_7.HasValue == true)) {
                    result.intimacy = local_7.Value;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
                System.Nullable<int> local_9 = default(System.Nullable<int>);
                local_9 = default(System.Nullable<int>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject), "Int32 specialtraining");
                }
                if ((local_9.HasValue == true)) {
                    result.specialtraining = local_9.Value;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
                System.Nullable<int> local_11 = default(System.Nullable<int>);
                local_11 = default(System.Nullable<int>);
                if ((unpackedItemsCount < itemsCount)) {
                    local_11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject), "Int32 star_level");
                }
                if ((local_11.HasValue == true)) {
                    result.star_level = local_11.Value;
                }
                unpackedItemsCount = (unpackedItemsCount + 1);
            }
            else {
                int itemsCount_1 = default(int);
                itemsCount_1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount_1); i = (i + 1)) {
                    string memberName = default(string);
                    string local_13 = default(string);
                    local_13 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject), "MemberName");
                    if ((local_13 != null)) {
                        memberName = local_13;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "star_level")) {
                        System.Nullable<int> local_14 = default(System.Nullable<int>);
                        local_14 = default(System.Nullable<int>);
                        local_14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject), "Int32 star_level");
                        if ((local_14.HasValue == true)) {
                            result.star_level = local_14.Value;
                        }
                    }
                    else {
                        if ((memberName == "specialtraining")) {
                            System.Nullable<int> local_15 = default(System.Nullable<int>);
                            local_15 = default(System.Nullable<int>);
                            local_15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject), "Int32 specialtraining");
                            if ((local_15.HasValue == true)) {
                                result.specialtraining = local_15.Value;
                            }
                        }
                        else {
                            if ((memberName == "intimacy")) {
                                System.Nullable<int> local_16 = default(System.Nullable<int>);
                                local_16 = default(System.Nullable<int>);
                                local_16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject), "Int32 intimacy");
                                if ((local_16.HasValue == true)) {
                                    result.intimacy = local_16.Value;
                                }
                            }
                            else {
                                if ((memberName == "card_level")) {
                                    System.Nullable<int> local_17 = default(System.Nullable<int>);
                                    local_17 = default(System.Nullable<int>);
                                    local_17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject), "Int32 card_level");
                                    if ((local_17.HasValue == true)) {
                                        result.card_level = local_17.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "card_id")) {
                                        System.Nullable<int> local_18 = default(System.Nullable<int>);
                                        local_18 = default(System.Nullable<int>);
                                        local_18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject), "Int32 card_id");
                                        if ((local_18.HasValue == true)) {
                                            result.card_id = local_18.Value;
                                        }
                                    }
                                    else {
                                        {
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
