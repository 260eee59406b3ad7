namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using MsgPack;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Others_RankingList_RankingListObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject[]> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject[]> _serializer2;
        
        private MessagePackSerializer<long> _serializer3;
        
        private MessagePackSerializer<uint> _serializer4;
        
        private MessagePackSerializer<int> _serializer5;
        
        private MessagePackSerializer<int[]> _serializer6;
        
        private MessagePackSerializer<System.Nullable<int>> _serializer7;
        
        public Comm_Core_Api_GenericObjects_Others_RankingList_RankingListObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject[]>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject[]>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<long>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<uint>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<int>(schema5);
            MsgPack.Serialization.PolymorphismSchema schema6 = default(MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<int[]>(schema6);
            MsgPack.Serialization.PolymorphismSchema schema7 = default(MsgPack.Serialization.PolymorphismSchema);
            schema7 = null;
            this._serializer7 = context.GetSerializer<System.Nullable<int>>(schema7);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject objectTree) {
            packer.PackMapHeader(14);
            this._serializer0.PackTo(packer, "deck_favorite");
            this._serializer1.PackTo(packer, objectTree.deck_favorite);
            this._serializer0.PackTo(packer, "deck_performance");
            this._serializer2.PackTo(packer, objectTree.deck_performance);
            this._serializer0.PackTo(packer, "event_point");
            this._serializer3.PackTo(packer, objectTree.event_point);
            this._serializer0.PackTo(packer, "event_ranking");
            this._serializer4.PackTo(packer, objectTree.event_ranking);
            this._serializer0.PackTo(packer, "in_date");
            this._serializer0.PackTo(packer, objectTree.in_date);
            this._serializer0.PackTo(packer, "last_access_date");
            this._serializer0.PackTo(packer, objectTree.last_access_date);
            this._serializer0.PackTo(packer, "player_id");
            this._serializer4.PackTo(packer, objectTree.player_id);
            this._serializer0.PackTo(packer, "player_name");
            this._serializer0.PackTo(packer, objectTree.player_name);
            this._serializer0.PackTo(packer, "player_rank");
            this._serializer5.PackTo(packer, objectTree.player_rank);
            this._serializer0.PackTo(packer, "public_id");
            this._serializer4.PackTo(packer, objectTree.public_id);
            this._serializer0.PackTo(packer, "self_introduction");
            this._serializer0.PackTo(packer, objectTree.self_introduction);
            this._serializer0.PackTo(packer, "title_id");
            this._serializer5.PackTo(packer, objectTree.title_id);
            this._serializer0.PackTo(packer, "title_id_list");
            this._serializer6.PackTo(packer, objectTree.title_id_list);
            this._serializer0.PackTo(packer, "title_id2");
            this._serializer7.PackTo(packer, objectTree.title_id2);
        }
        
        protected override Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject result = default(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject);
            result = new Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject();
            if (unpacker.IsArrayHeader) {
                int nullCount1 = 0;
                int actualCount1 = 0;
                actualCount1 = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject[] item00 = default(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject[]);
                if ((nullCount1 < actualCount1)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        item00 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            item00 = this._serializer1.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((subtreeUnpacker1 != null)) {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((item00 != null)) {
                    result.deck_favorite = item00;
                }
                nullCount1 = (nullCount1 + 1);
                Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject[] item10 = default(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject[]);
                if ((nullCount1 < actualCount1)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        item10 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                        subtreeUnpacker2 = unpacker.ReadSubtree();
                        try {
                            item10 = this._serializer2.UnpackFrom(subtreeUnpacker2);
                        }
                        finally {
                            if ((subtreeUnpacker2 != null)) {
                                subtreeUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if ((item10 != null)) {
                    result.deck_performance = item10;
                }
                nullCount1 = (nullCount1 + 1);
                System.Nullable<long> item20 = default(System.Nullable<long>);
                item20 = new System.Nullable<long>();
                if ((nullCount1 < actualCount1)) {
                    item20 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "Int64 event_point");
                }
                if ((item20.HasValue == true)) {
                    result.event_point = item20.Value;
                }
                nullCount1 = (nullCount1 + 1);
                System.Nullable<uint> item30 = default(System.Nullable<uint>);
                item30 = new System.Nullable<uint>();
                if ((nullCount1 < actualCount1)) {
                    item30 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "UInt32 event_ranking");
                }
                if ((item30.HasValue == true)) {
                    result.event_ranking = item30.Value;
                }
                nullCount1 = (nullCount1 + 1);
                string item40 = default(string);
                if ((nullCount1 < actualCount1)) {
                    item40 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "System.String in_date");
                }
                if ((item40 != null)) {
                    result.in_date = item40;
                }
                nullCount1 = (nullCount1 + 1);
                string item50 = default(string);
                if ((nullCount1 < actualCount1)) {
                    item50 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "System.String last_access_date");
                }
                if ((item50 != null)) {
                    result.last_access_date = item50;
                }
                nullCount1 = (nullCount1 + 1);
                System.Nullable<uint> item60 = default(System.Nullable<uint>);
                item60 = new System.Nullable<uint>();
                if ((nullCount1 < actualCount1)) {
                    item60 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "UInt32 player_id");
                }
                if ((item60.HasValue == true)) {
                    result.player_id = item60.Value;
                }
                nullCount1 = (nullCount1 + 1);
                string item70 = default(string);
                if ((nullCount1 < actualCount1)) {
                    item70 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "System.String player_name");
                }
                if ((item70 != null)) {
                    result.player_name = item70;
                }
                nullCount1 = (nullCount1 + 1);
                System.Nullable<int> item80 = default(System.Nullable<int>);
                item80 = new System.Nullable<int>();
                if ((nullCount1 < actualCount1)) {
                    item80 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "Int32 player_rank");
                }
                if ((item80.HasValue == true)) {
                    result.player_rank = item80.Value;
                }
                nullCount1 = (nullCount1 + 1);
                System.Nullable<uint> item90 = default(System.Nullable<uint>);
                item90 = new System.Nullable<uint>();
                if ((nullCount1 < actualCount1)) {
                    item90 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "UInt32 public_id");
                }
                if ((item90.HasValue == true)) {
                    result.public_id = item90.Value;
                }
                nullCount1 = (nullCount1 + 1);
                string item100 = default(string);
                if ((nullCount1 < actualCount1)) {
                    item100 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "System.String self_introduction");
                }
                if ((item100 != null)) {
                    result.self_introduction = item100;
                }
                nullCount1 = (nullCount1 + 1);
                System.Nullable<int> item110 = default(System.Nullable<int>);
                item110 = new System.Nullable<int>();
                if ((nullCount1 < actualCount1)) {
                    item110 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "Int32 title_id");
                }
                if ((item110.HasValue == true)) {
                    result.title_id = item110.Value;
                }
                nullCount1 = (nullCount1 + 1);
                int[] item120 = default(int[]);
                if ((nullCount1 < actualCount1)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(12);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        item120 = this._serializer6.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                        subtreeUnpacker3 = unpacker.ReadSubtree();
                        try {
                            item120 = this._serializer6.UnpackFrom(subtreeUnpacker3);
                        }
                        finally {
                            if ((subtreeUnpacker3 != null)) {
                                subtreeUnpacker3.Dispose();
                            }
                        }
                    }
                }
                if ((item120 != null)) {
                    result.title_id_list = item120;
                }
                nullCount1 = (nullCount1 + 1);
                System.Nullable<int> item130 = default(System.Nullable<int>);
                item130 = new System.Nullable<int>();
                if ((nullCount1 < actualCount1)) {
                    item130 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "System.Nullable`1[System.Int32] title_id2");
                }
                if ((item130.HasValue == true)) {
                    result.title_id2 = item130;
                }
                nullCount1 = (nullCount1 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string key0 = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "MemberName");
                    if ((nullCheckTemp0 != null)) {
                        key0 = nullCheckTemp0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key0 == "title_id2")) {
                        System.Nullable<int> nullCheckTemp1 = default(System.Nullable<int>);
                        nullCheckTemp1 = new System.Nullable<int>();
                        nullCheckTemp1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "System.Nullable`1[System.Int32] title_id2");
                        if ((nullCheckTemp1.HasValue == true)) {
                            result.title_id2 = nullCheckTemp1;
                        }
                        continue;
                    }
                    if ((key0 == "title_id_list")) {
                        int[] nullCheckTemp2 = default(int[]);
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullCheckTemp2 = this._serializer6.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                            subTreeUnpacker0 = unpacker.ReadSubtree();
                            try {
                                nullCheckTemp2 = this._serializer6.UnpackFrom(subTreeUnpacker0);
                            }
                            finally {
                                if ((subTreeUnpacker0 != null)) {
                                    subTreeUnpacker0.Dispose();
                                }
                            }
                        }
                        if ((nullCheckTemp2 != null)) {
                            result.title_id_list = nullCheckTemp2;
                        }
                        continue;
                    }
                    if ((key0 == "title_id")) {
                        System.Nullable<int> nullCheckTemp3 = default(System.Nullable<int>);
                        nullCheckTemp3 = new System.Nullable<int>();
                        nullCheckTemp3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "Int32 title_id");
                        if ((nullCheckTemp3.HasValue == true)) {
                            result.title_id = nullCheckTemp3.Value;
                        }
                        continue;
                    }
                    if ((key0 == "self_introduction")) {
                        string nullCheckTemp4 = default(string);
                        nullCheckTemp4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "System.String self_introduction");
                        if ((nullCheckTemp4 != null)) {
                            result.self_introduction = nullCheckTemp4;
                        }
                        continue;
                    }
                    if ((key0 == "public_id")) {
                        System.Nullable<uint> nullCheckTemp5 = default(System.Nullable<uint>);
                        nullCheckTemp5 = new System.Nullable<uint>();
                        nullCheckTemp5 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "UInt32 public_id");
                        if ((nullCheckTemp5.HasValue == true)) {
                            result.public_id = nullCheckTemp5.Value;
                        }
                        continue;
                    }
                    if ((key0 == "player_rank")) {
                        System.Nullable<int> nullCheckTemp6 = default(System.Nullable<int>);
                        nullCheckTemp6 = new System.Nullable<int>();
                        nullCheckTemp6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "Int32 player_rank");
                        if ((nullCheckTemp6.HasValue == true)) {
                            result.player_rank = nullCheckTemp6.Value;
                        }
                        continue;
                    }
                    if ((key0 == "player_name")) {
                        string nullCheckTemp7 = default(string);
                        nullCheckTemp7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "System.String player_name");
                        if ((nullCheckTemp7 != null)) {
                            result.player_name = nullCheckTemp7;
                        }
                        continue;
                    }
                    if ((key0 == "player_id")) {
                        System.Nullable<uint> nullCheckTemp8 = default(System.Nullable<uint>);
                        nullCheckTemp8 = new System.Nullable<uint>();
                        nullCheckTemp8 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "UInt32 player_id");
                        if ((nullCheckTemp8.HasValue == true)) {
                            result.player_id = nullCheckTemp8.Value;
                        }
                        continue;
                    }
                    if ((key0 == "last_access_date")) {
                        string nullCheckTemp9 = default(string);
                        nullCheckTemp9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "System.String last_access_date");
                        if ((nullCheckTemp9 != null)) {
                            result.last_access_date = nullCheckTemp9;
                        }
                        continue;
                    }
                    if ((key0 == "in_date")) {
                        string nullCheckTemp10 = default(string);
                        nullCheckTemp10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "System.String in_date");
                        if ((nullCheckTemp10 != null)) {
                            result.in_date = nullCheckTemp10;
                        }
                        continue;
                    }
                    if ((key0 == "event_ranking")) {
                        System.Nullable<uint> nullCheckTemp11 = default(System.Nullable<uint>);
                        nullCheckTemp11 = new System.Nullable<uint>();
                        nullCheckTemp11 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "UInt32 event_ranking");
                        if ((nullCheckTemp11.HasValue == true)) {
                            result.event_ranking = nullCheckTemp11.Value;
                        }
                        continue;
                    }
                    if ((key0 == "event_point")) {
                        System.Nullable<long> nullCheckTemp12 = default(System.Nullable<long>);
                        nullCheckTemp12 = new System.Nullable<long>();
                        nullCheckTemp12 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject), "Int64 event_point");
                        if ((nullCheckTemp12.HasValue == true)) {
                            result.event_point = nullCheckTemp12.Value;
                        }
                        continue;
                    }
                    if ((key0 == "deck_performance")) {
                        Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject[] nullCheckTemp13 = default(Comm.Core.Api.GenericObjects.Others.RankingList.DeckPerformance.DeckPerformanceObject[]);
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullCheckTemp13 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
                            subTreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                nullCheckTemp13 = this._serializer2.UnpackFrom(subTreeUnpacker1);
                            }
                            finally {
                                if ((subTreeUnpacker1 != null)) {
                                    subTreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullCheckTemp13 != null)) {
                            result.deck_performance = nullCheckTemp13;
                        }
                        continue;
                    }
                    if ((key0 == "deck_favorite")) {
                        Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject[] nullCheckTemp14 = default(Comm.Core.Api.GenericObjects.Others.RankingList.DeckFavorite.DeckFavoriteObject[]);
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullCheckTemp14 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subTreeUnpacker2 = default(MsgPack.Unpacker);
                            subTreeUnpacker2 = unpacker.ReadSubtree();
                            try {
                                nullCheckTemp14 = this._serializer1.UnpackFrom(subTreeUnpacker2);
                            }
                            finally {
                                if ((subTreeUnpacker2 != null)) {
                                    subTreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if ((nullCheckTemp14 != null)) {
                            result.deck_favorite = nullCheckTemp14;
                        }
                        continue;
                    }
                    unpacker.Skip();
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
