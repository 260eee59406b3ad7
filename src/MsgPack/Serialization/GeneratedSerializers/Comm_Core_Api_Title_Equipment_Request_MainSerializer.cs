namespace MsgPack.Serialization.GeneratedSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Title_Equipment_Request_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Title.Equipment.Request.Main> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<int>> _serializer2;
        
        public Comm_Core_Api_Title_Equipment_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<int>>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Title.Equipment.Request.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "title_id");
            this._serializer1.PackTo(packer, objectTree.title_id);
            this._serializer0.PackTo(packer, "title_id2");
            this._serializer2.PackTo(packer, objectTree.title_id2);
        }
        
        protected override Comm.Core.Api.Title.Equipment.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Title.Equipment.Request.Main result = default(Comm.Core.Api.Title.Equipment.Request.Main);
            result = new Comm.Core.Api.Title.Equipment.Request.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                if ((0 < itemsCount)) {
                    System.Nullable<int> nullable15197804 = default(System.Nullable<int>);
                    nullable15197804 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Equipment.Request.Main), "Int32 title_id");
                    if (nullable15197804.HasValue) {
                        result.title_id = nullable15197804.Value;
                    }
                }
                int i;
                i = 1;
                if ((i < itemsCount)) {
                    System.Nullable<int> nullable17525106 = default(System.Nullable<int>);
                    nullable17525106 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Equipment.Request.Main), "System.Nullable`1[System.Int32] title_id2");
                    if (nullable17525106.HasValue) {
                        result.title_id2 = nullable17525106;
                    }
                }
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (
                ; (0 < itemsCount0); 
                 --itemsCount0) {
                    string nullable18851507 = default(string);
                    string nullable20175009 = default(string);
                    nullable20175009 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Request.Main), "MemberName");
                    if ((nullable20175009 != null)) {
                        nullable18851507 = nullable20175009;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable18851507 == "title_id2")) {
                        System.Nullable<int> nullable21501511 = default(System.Nullable<int>);
                        nullable21501511 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Equipment.Request.Main), "System.Nullable`1[System.Int32] title_id2");
                        if (nullable21501511.HasValue) {
                            result.title_id2 = nullable21501511;
                        }
                    }
                    else {
                        if ((nullable18851507 == "title_id")) {
                            System.Nullable<int> nullable23827813 = default(System.Nullable<int>);
                            nullable23827813 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Equipment.Request.Main), "Int32 title_id");
                            if (nullable23827813.HasValue) {
                                result.title_id = nullable23827813.Value;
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
