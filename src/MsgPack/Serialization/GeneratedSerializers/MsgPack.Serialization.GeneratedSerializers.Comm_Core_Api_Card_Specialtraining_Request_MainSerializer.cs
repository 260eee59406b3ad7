namespace MsgPack.Serialization.GeneratedSerializers {
    #pragma warning disable 162, 219, 414
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder" +
        "", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Card_Specialtraining_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Card.Specialtraining.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;

        private MessagePackSerializer<long> _serializer1;

        public Comm_Core_Api_Card_Specialtraining_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = default(PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = default(PolymorphismSchema);
            this._serializer1 = context.GetSerializer<long>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Card.Specialtraining.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "card_no");
            this._serializer1.PackTo(packer, objectTree.card_no);
        }
        
        protected override Comm.Core.Api.Card.Specialtraining.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Card.Specialtraining.Request.Main result = default(Comm.Core.Api.Card.Specialtraining.Request.Main);
            result = new Comm.Core.Api.Card.Specialtraining.Request.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int itemsCount0 = default(int);
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<long> nullable = default(System.Nullable<long>);
                if ((itemsCount < itemsCount0)) {
                    nullable = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Request.Main), "Int64 card_no");
                }
                if (nullable.HasValue) {
                    result.card_no = nullable.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int itemsCount1 = default(int);
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                int i = default(int);
                for (i = 0; (i < itemsCount1); i = (i + 1)) {
                    string memberName = default(string);
                    string nullable0 = default(string);
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Request.Main), "MemberName");
                    if ((nullable0 != null)) {
                        memberName = nullable0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "card_no")) {
                        System.Nullable<long> nullable1 = default(System.Nullable<long>);
                        nullable1 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Card.Specialtraining.Request.Main), "Int64 card_no");
                        if (nullable1.HasValue) {
                            result.card_no = nullable1.Value;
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
