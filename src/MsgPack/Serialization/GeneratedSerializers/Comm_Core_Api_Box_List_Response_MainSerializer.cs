namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Box_List_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Box.List.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer2;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UBox.UBoxObject[]> _serializer3;
        
        public Comm_Core_Api_Box_List_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema2);
            PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UBox.UBoxObject[]>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Box.List.Response.Main objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "expired_list");
            this._serializer1.PackTo(packer, objectTree.expired_list);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer2.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "u_box");
            this._serializer3.PackTo(packer, objectTree.u_box);
        }
        
        protected override Comm.Core.Api.Box.List.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Box.List.Response.Main result = default(Comm.Core.Api.Box.List.Response.Main);
            result = new Comm.Core.Api.Box.List.Response.Main();
            if (unpacker.IsArrayHeader) {
                int i = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[] nullable0 = default(Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]);
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.expired_list = nullable0;
                }
                i = (i + 1);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable1 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                        disposable1 = unpacker.ReadSubtree();
                        try {
                            nullable1 = this._serializer2.UnpackFrom(disposable1);
                        }
                        finally {
                            if ((disposable1 != null)) {
                                disposable1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable1 != null)) {
                    result.item_save_info = nullable1;
                }
                i = (i + 1);
                Comm.Core.Api.GenericObjects.User.UBox.UBoxObject[] nullable2 = default(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject[]);
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable2 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
                        disposable2 = unpacker.ReadSubtree();
                        try {
                            nullable2 = this._serializer3.UnpackFrom(disposable2);
                        }
                        finally {
                            if ((disposable2 != null)) {
                                disposable2.Dispose();
                            }
                        }
                    }
                }
                if ((nullable2 != null)) {
                    result.u_box = nullable2;
                }
                i = (i + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i0 = 0; (i0 < itemsCount0); i0 = (i0 + 1)) {
                    string nullable3 = default(string);
                    string memberName = default(string);
                    memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.List.Response.Main), "MemberName");
                    if ((memberName != null)) {
                        nullable3 = memberName;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable3 == "u_box")) {
                        Comm.Core.Api.GenericObjects.User.UBox.UBoxObject[] nullable4 = default(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject[]);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false)) {
                            nullable4 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
                            disposable3 = unpacker.ReadSubtree();
                            try {
                                nullable4 = this._serializer3.UnpackFrom(disposable3);
                            }
                            finally {
                                if ((disposable3 != null)) {
                                    disposable3.Dispose();
                                }
                            }
                        }
                        if ((nullable4 != null)) {
                            result.u_box = nullable4;
                        }
                    }
                    else {
                        if ((nullable3 == "item_save_info")) {
                            Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable5 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(i0);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                        == false)) {
                                nullable5 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
                                disposable4 = unpacker.ReadSubtree();
                                try {
                                    nullable5 = this._serializer2.UnpackFrom(disposable4);
                                }
                                finally {
                                    if ((disposable4 != null)) {
                                        disposable4.Dispose();
                                    }
                                }
                            }
                            if ((nullable5 != null)) {
                                result.item_save_info = nullable5;
                            }
                        }
                        else {
                            if ((nullable3 == "expired_list")) {
                                Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[] nullable6 = default(Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]);
                                if ((unpacker.Read() == false)) {
                                    throw SerializationExceptions.NewMissingItem(i0);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false)) {
                                    nullable6 = this._serializer1.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
                                    disposable5 = unpacker.ReadSubtree();
                                    try {
                                        nullable6 = this._serializer1.UnpackFrom(disposable5);
                                    }
                                    finally {
                                        if ((disposable5 != null)) {
                                            disposable5.Dispose();
                                        }
                                    }
                                }
                                if ((nullable6 != null)) {
                                    result.expired_list = nullable6;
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
