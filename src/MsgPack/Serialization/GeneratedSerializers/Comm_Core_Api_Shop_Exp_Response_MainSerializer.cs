namespace MsgPack.Serialization.GeneratedSerializers {
    using System.Diagnostics.CodeAnalysis;
    using System;
    using Comm.Core.Api.Shop.Exp.Response;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules","SA1649")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Shop_Exp_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Shop.Exp.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        private MessagePackSerializer<Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject> _serializer3;
        
        private MessagePackSerializer<int> _serializer4;
        
        public Comm_Core_Api_Shop_Exp_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
            PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject>(schema3);
            PolymorphismSchema schema4 = default(PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<int>(schema4);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Exp.Response.Main objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "rank_up");
            this._serializer2.PackTo(packer, objectTree.rank_up);
            this._serializer0.PackTo(packer, "rank_up_event_info");
            this._serializer3.PackTo(packer, objectTree.rank_up_event_info);
            this._serializer0.PackTo(packer, "rank_up_flag");
            this._serializer4.PackTo(packer, objectTree.rank_up_flag);
        }
        
        protected override Comm.Core.Api.Shop.Exp.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Exp.Response.Main result = default(Comm.Core.Api.Shop.Exp.Response.Main);
            result = new Comm.Core.Api.Shop.Exp.Response.Main();
            if (unpacker.IsArrayHeader) {
                int unpackedItems = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable;
                nullable = null;
                if ((unpackedItems < itemsCount)) {
                    if (unpacker.Read()) {
                        if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                            nullable = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker disposable = null;
                            disposable = unpacker.ReadSubtree();
                            try {
                                nullable = this._serializer1.UnpackFrom(disposable);
                            }
                            finally {
                                if ((disposable != null)) {
                                    disposable.Dispose();
                                }
                            }
                        }
                    }
                    else {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                }
                if ((nullable != null)) {
                    result.item_save_info = nullable;
                }
                unpackedItems = (unpackedItems + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable0;
                nullable0 = null;
                if ((unpackedItems < itemsCount)) {
                    if (unpacker.Read()) {
                        if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                            nullable0 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker disposable0 = null;
                            disposable0 = unpacker.ReadSubtree();
                            try {
                                nullable0 = this._serializer2.UnpackFrom(disposable0);
                            }
                            finally {
                                if ((disposable0 != null)) {
                                    disposable0.Dispose();
                                }
                            }
                        }
                    }
                    else {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                }
                if ((nullable0 != null)) {
                    result.rank_up = nullable0;
                }
                unpackedItems = (unpackedItems + 1);
                Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject nullable1;
                nullable1 = null;
                if ((unpackedItems < itemsCount)) {
                    if (unpacker.Read()) {
                        if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                            nullable1 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker disposable1 = null;
                            disposable1 = unpacker.ReadSubtree();
                            try {
                                nullable1 = this._serializer3.UnpackFrom(disposable1);
                            }
                            finally {
                                if ((disposable1 != null)) {
                                    disposable1.Dispose();
                                }
                            }
                        }
                    }
                    else {
                        throw SerializationExceptions.NewMissingItem(2);
                    }
                }
                if ((nullable1 != null)) {
                    result.rank_up_event_info = nullable1;
                }
                unpackedItems = (unpackedItems + 1);
                System.Nullable<int> nullable2;
                nullable2 = new System.Nullable<int>();
                if ((unpackedItems < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Main), "Int32 rank_up_flag");
                }
                if (nullable2.HasValue) {
                    result.rank_up_flag = nullable2.Value;
                }
                unpackedItems = (unpackedItems + 1);
                return result;
            }
            int memberCount = 0;
            memberCount = UnpackHelpers.GetItemsCount(unpacker);
            int iterated = 0;
            for (iterated = 0; (iterated < memberCount); iterated = (iterated + 1)) {
                string nullable3 = default(string);
                string unpackedTemp = default(string);
                unpackedTemp = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Main), "MemberName");
                if ((unpackedTemp != null)) {
                    nullable3 = unpackedTemp;
                }
                else {
                    throw SerializationExceptions.NewNullIsProhibited("MemberName");
                }
                if ((nullable3 == "rank_up_flag")) {
                    System.Nullable<int> nullable4;
                    nullable4 = new System.Nullable<int>();
                    nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Main), "Int32 rank_up_flag");
                    if (nullable4.HasValue) {
                        result.rank_up_flag = nullable4.Value;
                    }
                }
                else {
                    if ((nullable3 == "rank_up_event_info")) {
                        Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject nullable5;
                        nullable5 = null;
                        if (unpacker.Read()) {
                            if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                                nullable5 = this._serializer3.UnpackFrom(unpacker);
                            }
                            else {
                                global::MsgPack.Unpacker disposable2 = null;
                                disposable2 = unpacker.ReadSubtree();
                                try {
                                    nullable5 = this._serializer3.UnpackFrom(disposable2);
                                }
                                finally {
                                    if ((disposable2 != null)) {
                                        disposable2.Dispose();
                                    }
                                }
                            }
                        }
                        else {
                            throw SerializationExceptions.NewMissingItem(iterated);
                        }
                        if ((nullable5 != null)) {
                            result.rank_up_event_info = nullable5;
                        }
                    }
                    else {
                        if ((nullable3 == "rank_up")) {
                            Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable6;
                            nullable6 = null;
                            if (unpacker.Read()) {
                                if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                                    nullable6 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else {
                                    global::MsgPack.Unpacker disposable3 = null;
                                    disposable3 = unpacker.ReadSubtree();
                                    try {
                                        nullable6 = this._serializer2.UnpackFrom(disposable3);
                                    }
                                    finally {
                                        if ((disposable3 != null)) {
                                            disposable3.Dispose();
                                        }
                                    }
                                }
                            }
                            else {
                                throw SerializationExceptions.NewMissingItem(iterated);
                            }
                            if ((nullable6 != null)) {
                                result.rank_up = nullable6;
                            }
                        }
                        else {
                            if ((nullable3 == "item_save_info")) {
                                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable7;
                                nullable7 = null;
                                if (unpacker.Read()) {
                                    if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                                        nullable7 = this._serializer1.UnpackFrom(unpacker);
                                    }
                                    else {
                                        global::MsgPack.Unpacker disposable4 = null;
                                        disposable4 = unpacker.ReadSubtree();
                                        try {
                                            nullable7 = this._serializer1.UnpackFrom(disposable4);
                                        }
                                        finally {
                                            if ((disposable4 != null)) {
                                                disposable4.Dispose();
                                            }
                                        }
                                    }
                                }
                                else {
                                    throw SerializationExceptions.NewMissingItem(iterated);
                                }
                                if ((nullable7 != null)) {
                                    result.item_save_info = nullable7;
                                }
                            }
                            else {
                                unpacker.Skip();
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
