namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Type specific serializer for <see cref="Comm.Core.Api.Exchange.Change.Response.Main"/>.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Exchange_Change_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Exchange.Change.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer2;
        
        public Comm_Core_Api_Exchange_Change_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0;
            schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1;
            schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2;
            schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Exchange.Change.Response.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "exchange_reward");
            this._serializer1.PackTo(packer, objectTree.exchange_reward);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer2.PackTo(packer, objectTree.item_save_info);
        }
        
        protected override Comm.Core.Api.Exchange.Change.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Exchange.Change.Response.Main result;
            result = new Comm.Core.Api.Exchange.Change.Response.Main();
            if (unpacker.IsArrayHeader) {
                int unpackingContextLength;
                int itemsCount;
                itemsCount = 0;
                unpackingContextLength = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullCheck0;
                nullCheck0 = null;
                if ((itemsCount < unpackingContextLength)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullCheck0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker unpackerWithLimit;
                        unpackerWithLimit = null;
                        unpackerWithLimit = unpacker.ReadSubtree();
                        try {
                            nullCheck0 = this._serializer1.UnpackFrom(unpackerWithLimit);
                        }
                        finally {
                            if ((unpackerWithLimit != null)) {
                                unpackerWithLimit.Dispose();
                            }
                        }
                    }
                }
                if ((nullCheck0 != null)) {
                    result.exchange_reward = nullCheck0;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullCheck1;
                nullCheck1 = null;
                if ((itemsCount < unpackingContextLength)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullCheck1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker unpackerWithLimit;
                        unpackerWithLimit = null;
                        unpackerWithLimit = unpacker.ReadSubtree();
                        try {
                            nullCheck1 = this._serializer2.UnpackFrom(unpackerWithLimit);
                        }
                        finally {
                            if ((unpackerWithLimit != null)) {
                                unpackerWithLimit.Dispose();
                            }
                        }
                    }
                }
                if ((nullCheck1 != null)) {
                    result.item_save_info = nullCheck1;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int unpackingContextLength;
                unpackingContextLength = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackingContextLength); i = (i + 1)) {
                    string memberName;
                    memberName = default(string);
                    string nullCheck2;
                    nullCheck2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Change.Response.Main), "MemberName");
                    if ((nullCheck2 != null)) {
                        memberName = nullCheck2;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "item_save_info")) {
                        Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullCheck3;
                        nullCheck3 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullCheck3 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker unpackerWithLimit;
                            unpackerWithLimit = null;
                            unpackerWithLimit = unpacker.ReadSubtree();
                            try {
                                nullCheck3 = this._serializer2.UnpackFrom(unpackerWithLimit);
                            }
                            finally {
                                if ((unpackerWithLimit != null)) {
                                    unpackerWithLimit.Dispose();
                                }
                            }
                        }
                        if ((nullCheck3 != null)) {
                            result.item_save_info = nullCheck3;
                        }
                    }
                    else {
                        if ((memberName == "exchange_reward")) {
                            Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullCheck4;
                            nullCheck4 = null;
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                nullCheck4 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker unpackerWithLimit;
                                unpackerWithLimit = null;
                                unpackerWithLimit = unpacker.ReadSubtree();
                                try {
                                    nullCheck4 = this._serializer1.UnpackFrom(unpackerWithLimit);
                                }
                                finally {
                                    if ((unpackerWithLimit != null)) {
                                        unpackerWithLimit.Dispose();
                                    }
                                }
                            }
                            if ((nullCheck4 != null)) {
                                result.exchange_reward = nullCheck4;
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
