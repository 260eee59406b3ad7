namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Cardalbum_Read_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Cardalbum.Read.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        public Comm_Core_Api_Cardalbum_Read_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Cardalbum.Read.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        protected override Comm.Core.Api.Cardalbum.Read.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Cardalbum.Read.Response.Main result = default(Comm.Core.Api.Cardalbum.Read.Response.Main);
            result = new Comm.Core.Api.Cardalbum.Read.Response.Main();
            if (unpacker.IsArrayHeader) {
                int unpackingIndex = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((unpackingIndex < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader | unpacker.IsMapHeader) 
                                == false)) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable != null)) {
                    result.item_save_info = nullable;
                }
                unpackingIndex = (unpackingIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string member;
                    string unpackHelperTemp0;
                    unpackHelperTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Cardalbum.Read.Response.Main), "MemberName");
                    if ((unpackHelperTemp0 != null)) {
                        member = unpackHelperTemp0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((member == "item_save_info")) {
                        Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader | unpacker.IsMapHeader) 
                                    == false)) {
                            nullable = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                            subtreeUnpacker = unpacker.ReadSubtree();
                            try {
                                nullable = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                            finally {
                                if ((subtreeUnpacker != null)) {
                                    subtreeUnpacker.Dispose();
                                }
                            }
                        }
                        if ((nullable != null)) {
                            result.item_save_info = nullable;
                        }
                    }
                    else {
                        unpacker.Skip();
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
