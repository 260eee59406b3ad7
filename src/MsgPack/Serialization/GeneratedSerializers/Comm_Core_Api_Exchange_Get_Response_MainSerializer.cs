namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Type specific serializer for <see cref="Comm.Core.Api.Exchange.Get.Response.Main"/>.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Exchange_Get_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Exchange.Get.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[]> _serializer1;
        
        public Comm_Core_Api_Exchange_Get_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0;
            schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1;
            schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Exchange.Get.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "u_exchange");
            this._serializer1.PackTo(packer, objectTree.u_exchange);
        }
        
        protected override Comm.Core.Api.Exchange.Get.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Exchange.Get.Response.Main result;
            result = new Comm.Core.Api.Exchange.Get.Response.Main();
            if (unpacker.IsArrayHeader) {
                int unpackingContextLength;
                int itemsCount;
                itemsCount = 0;
                unpackingContextLength = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[] nullCheck0;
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
                    result.u_exchange = nullCheck0;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int unpackingContextLength;
                unpackingContextLength = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackingContextLength); i = (i + 1)) {
                    string memberName;
                    memberName = default(string);
                    string nullCheck1;
                    nullCheck1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Exchange.Get.Response.Main), "MemberName");
                    if ((nullCheck1 != null)) {
                        memberName = nullCheck1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "u_exchange")) {
                        Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[] nullCheck2;
                        nullCheck2 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullCheck2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker unpackerWithLimit;
                            unpackerWithLimit = null;
                            unpackerWithLimit = unpacker.ReadSubtree();
                            try {
                                nullCheck2 = this._serializer1.UnpackFrom(unpackerWithLimit);
                            }
                            finally {
                                if ((unpackerWithLimit != null)) {
                                    unpackerWithLimit.Dispose();
                                }
                            }
                        }
                        if ((nullCheck2 != null)) {
                            result.u_exchange = nullCheck2;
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
