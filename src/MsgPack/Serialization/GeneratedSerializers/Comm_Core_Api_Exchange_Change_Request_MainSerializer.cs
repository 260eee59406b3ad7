namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Exchange_Change_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Exchange.Change.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Exchange_Change_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Exchange.Change.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "exchange_id");
            this._serializer1.PackTo(packer, objectTree.exchange_id);
        }
        
        protected override Comm.Core.Api.Exchange.Change.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Exchange.Change.Request.Main result = default(Comm.Core.Api.Exchange.Change.Request.Main);
            result = new Comm.Core.Api.Exchange.Change.Request.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int unpackHelperParameter0 = 0;
                unpackHelperParameter0 = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable = default(System.Nullable<int>);
                nullable = default(System.Nullable<int>);
                if ((itemsCount < unpackHelperParameter0)) {
                    nullable = UnpackHelpers.UnpackNullableInt32Value(
                            unpacker, 
                            typeof(Comm.Core.Api.Exchange.Change.Request.Main), 
                            "Int32 exchange_id");
                }
                if (nullable.HasValue) {
                    result.exchange_id = nullable.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int iterator = 0; (iterator < itemsCount0); iterator = (iterator + 1)) {
                    string nullable0 = default(string);
                    nullable0 = default(string);
                    string unpackHelperParameter3 = default(string);
                    unpackHelperParameter3 = UnpackHelpers.UnpackStringValue(
                            unpacker, 
                            typeof(Comm.Core.Api.Exchange.Change.Request.Main), 
                            "MemberName");
                    if ((unpackHelperParameter3 != null)) {
                        nullable0 = unpackHelperParameter3;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable0 == "exchange_id")) {
                        System.Nullable<int> nullable1 = default(System.Nullable<int>);
                        nullable1 = default(System.Nullable<int>);
                        nullable1 = UnpackHelpers.UnpackNullableInt32Value(
                                unpacker, 
                                typeof(Comm.Core.Api.Exchange.Change.Request.Main), 
                                "Int32 exchange_id");
                        if (nullable1.HasValue) {
                            result.exchange_id = nullable1.Value;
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
