namespace MsgPack.Serialization.GeneratedSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Tipping_Change_Response_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Tipping.Change.Response.Main> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<int[]> _serializer3;
        
        public Comm_Core_Api_Tipping_Change_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<int[]>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Tipping.Change.Response.Main objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "event_point_achievement");
            this._serializer1.PackTo(packer, objectTree.event_point_achievement);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer2.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "tipping_chara_icon_list");
            this._serializer3.PackTo(packer, objectTree.tipping_chara_icon_list);
            this._serializer0.PackTo(packer, "tipping_list");
            this._serializer1.PackTo(packer, objectTree.tipping_list);
        }
        
        protected override Comm.Core.Api.Tipping.Change.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Tipping.Change.Response.Main result = default(Comm.Core.Api.Tipping.Change.Response.Main);
            result = new Comm.Core.Api.Tipping.Change.Response.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                if ((0 < itemsCount)) {
                    Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable15197804 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                    if ((!unpacker.Read())) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        nullable15197804 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            nullable15197804 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                    if ((nullable15197804 != null)) {
                        result.event_point_achievement = nullable15197804;
                    }
                }
                int i;
                i = 1;
                if ((i < itemsCount)) {
                    Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable17520306 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                    if ((!unpacker.Read())) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        nullable17520306 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                        disposable1 = unpacker.ReadSubtree();
                        try {
                            nullable17520306 = this._serializer2.UnpackFrom(disposable1);
                        }
                        finally {
                            if ((disposable1 != null)) {
                                disposable1.Dispose();
                            }
                        }
                    }
                    if ((nullable17520306 != null)) {
                        result.item_save_info = nullable17520306;
                    }
                }
                int i0;
                i0 = 2;
                if ((i0 < itemsCount)) {
                    int[] nullable19842808 = default(int[]);
                    if ((!unpacker.Read())) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        nullable19842808 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
                        disposable2 = unpacker.ReadSubtree();
                        try {
                            nullable19842808 = this._serializer3.UnpackFrom(disposable2);
                        }
                        finally {
                            if ((disposable2 != null)) {
                                disposable2.Dispose();
                            }
                        }
                    }
                    if ((nullable19842808 != null)) {
                        result.tipping_chara_icon_list = nullable19842808;
                    }
                }
                int i1;
                i1 = 3;
                if ((i1 < itemsCount)) {
                    Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable22165310 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                    if ((!unpacker.Read())) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        nullable22165310 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
                        disposable3 = unpacker.ReadSubtree();
                        try {
                            nullable22165310 = this._serializer1.UnpackFrom(disposable3);
                        }
                        finally {
                            if ((disposable3 != null)) {
                                disposable3.Dispose();
                            }
                        }
                    }
                    if ((nullable22165310 != null)) {
                        result.tipping_list = nullable22165310;
                    }
                }
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string nullable23374210 = default(string);
                    string nullable24541110 = default(string);
                    nullable24541110 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tipping.Change.Response.Main), "MemberName");
                    if ((nullable24541110 != null)) {
                        nullable23374210 = nullable24541110;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable23374210 == "tipping_list")) {
                        Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable26038212 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                        if ((!unpacker.Read())) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                            nullable26038212 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
                            disposable4 = unpacker.ReadSubtree();
                            try {
                                nullable26038212 = this._serializer1.UnpackFrom(disposable4);
                            }
                            finally {
                                if ((disposable4 != null)) {
                                    disposable4.Dispose();
                                }
                            }
                        }
                        if ((nullable26038212 != null)) {
                            result.tipping_list = nullable26038212;
                        }
                    }
                    else {
                        if ((nullable23374210 == "tipping_chara_icon_list")) {
                            int[] nullable28093513 = default(int[]);
                            if ((!unpacker.Read())) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                                nullable28093513 = this._serializer3.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
                                disposable5 = unpacker.ReadSubtree();
                                try {
                                    nullable28093513 = this._serializer3.UnpackFrom(disposable5);
                                }
                                finally {
                                    if ((disposable5 != null)) {
                                        disposable5.Dispose();
                                    }
                                }
                            }
                            if ((nullable28093513 != null)) {
                                result.tipping_chara_icon_list = nullable28093513;
                            }
                        }
                        else {
                            if ((nullable23374210 == "item_save_info")) {
                                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable30173015 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                                if ((!unpacker.Read())) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                                    nullable30173015 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker disposable6 = default(MsgPack.Unpacker);
                                    disposable6 = unpacker.ReadSubtree();
                                    try {
                                        nullable30173015 = this._serializer2.UnpackFrom(disposable6);
                                    }
                                    finally {
                                        if ((disposable6 != null)) {
                                            disposable6.Dispose();
                                        }
                                    }
                                }
                                if ((nullable30173015 != null)) {
                                    result.item_save_info = nullable30173015;
                                }
                            }
                            else {
                                if ((nullable23374210 == "event_point_achievement")) {
                                    Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable32249816 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                    if ((!unpacker.Read())) {
                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                                        nullable32249816 = this._serializer1.UnpackFrom(unpacker);
                                    }
                                    else {
                                        MsgPack.Unpacker disposable7 = default(MsgPack.Unpacker);
                                        disposable7 = unpacker.ReadSubtree();
                                        try {
                                            nullable32249816 = this._serializer1.UnpackFrom(disposable7);
                                        }
                                        finally {
                                            if ((disposable7 != null)) {
                                                disposable7.Dispose();
                                            }
                                        }
                                    }
                                    if ((nullable32249816 != null)) {
                                        result.event_point_achievement = nullable32249816;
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
