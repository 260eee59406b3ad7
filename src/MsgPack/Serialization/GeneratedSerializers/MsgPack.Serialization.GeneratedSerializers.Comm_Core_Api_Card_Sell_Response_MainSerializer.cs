namespace MsgPack.Serialization.GeneratedSerializers {
    #pragma warning disable 162, 219, 414
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder" +
        "", "0.6.0.0")]
    public class Comm_Core_Api_Card_Sell_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Card.Sell.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;

        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;

        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]> _serializer2;

        public Comm_Core_Api_Card_Sell_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = default(PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = default(PolymorphismSchema);
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = default(PolymorphismSchema);
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Card.Sell.Response.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "u_deck_theater");
            this._serializer2.PackTo(packer, objectTree.u_deck_theater);
        }
        
        protected override Comm.Core.Api.Card.Sell.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Card.Sell.Response.Main result = default(Comm.Core.Api.Card.Sell.Response.Main);
            result = new Comm.Core.Api.Card.Sell.Response.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int itemsCount0 = default(int);
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((itemsCount < itemsCount0)) {
                    if (!unpacker.Read()) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader)
                                == false)) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((subtreeUnpacker0 != null)) {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable != null)) {
                    result.item_save_info = nullable;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] nullable0 = default(Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]);
                if ((itemsCount < itemsCount0)) {
                    if (!unpacker.Read()) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader)
                                == false)) {
                        nullable0 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer2.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((subtreeUnpacker1 != null)) {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.u_deck_theater = nullable0;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int itemsCount1 = default(int);
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                int i = default(int);
                for (i = 0; (i < itemsCount1); i = (i + 1)) {
                    string memberName = default(string);
                    string nullable1 = default(string);
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Sell.Response.Main), "MemberName");
                    if ((nullable1 != null)) {
                        memberName = nullable1;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "u_deck_theater")) {
                        Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] nullable2 = default(Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]);
                        if (!unpacker.Read()) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader)
                                    == false)) {
                            nullable2 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                            subtreeUnpacker2 = unpacker.ReadSubtree();
                            try {
                                nullable2 = this._serializer2.UnpackFrom(subtreeUnpacker2);
                            }
                            finally {
                                if ((subtreeUnpacker2 != null)) {
                                    subtreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if ((nullable2 != null)) {
                            result.u_deck_theater = nullable2;
                        }
                    }
                    else {
                        if ((memberName == "item_save_info")) {
                            Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable3 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                            if (!unpacker.Read()) {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader)
                                        == false)) {
                                nullable3 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                                subtreeUnpacker3 = unpacker.ReadSubtree();
                                try {
                                    nullable3 = this._serializer1.UnpackFrom(subtreeUnpacker3);
                                }
                                finally {
                                    if ((subtreeUnpacker3 != null)) {
                                        subtreeUnpacker3.Dispose();
                                    }
                                }
                            }
                            if ((nullable3 != null)) {
                                result.item_save_info = nullable3;
                            }
                        }
                        else {
                            unpacker.Skip();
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
