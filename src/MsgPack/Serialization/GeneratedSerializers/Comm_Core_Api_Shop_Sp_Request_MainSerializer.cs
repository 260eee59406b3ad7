namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Defines serialization logic for the type Comm.Core.Api.Shop.Sp.Request.Main.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Sp_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Shop.Sp.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<int?> _serializer2;
        
        /// <summary>
        /// Initializes a new instance of the Comm_Core_Api_Shop_Sp_Request_MainSerializer class.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        public Comm_Core_Api_Shop_Sp_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int?>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Sp.Request.Main objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "consume_type");
            this._serializer1.PackTo(packer, objectTree.consume_type);
            this._serializer0.PackTo(packer, "count");
            this._serializer1.PackTo(packer, objectTree.count);
            this._serializer0.PackTo(packer, "id");
            this._serializer2.PackTo(packer, objectTree.id);
        }
        
        protected override Comm.Core.Api.Shop.Sp.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Sp.Request.Main result = default(Comm.Core.Api.Shop.Sp.Request.Main);
            result = new Comm.Core.Api.Shop.Sp.Request.Main();
            if (unpacker.IsArrayHeader) {
                int unpacked0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                nullable0 = null;
                if ((unpacked0 < itemsCount0)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Sp.Request.Main), "Int32 consume_type");
                }
                if (nullable0.HasValue) {
                    result.consume_type = nullable0.Value;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = null;
                if ((unpacked0 < itemsCount0)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Sp.Request.Main), "Int32 count");
                }
                if (nullable1.HasValue) {
                    result.count = nullable1.Value;
                }
                unpacked0 = (unpacked0 + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = null;
                if ((unpacked0 < itemsCount0)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Sp.Request.Main), "System.Nullable`1[System.Int32] id");
                }
                if (nullable2.HasValue) {
                    result.id = nullable2;
                }
                unpacked0 = (unpacked0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string nullable3 = default(string);
                    string unpackHelperResult0 = default(string);
                    unpackHelperResult0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Sp.Request.Main), "MemberName");
                    if ((unpackHelperResult0 != null)) {
                        nullable3 = unpackHelperResult0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable3 == "id")) {
                        System.Nullable<int> nullable4 = default(System.Nullable<int>);
                        nullable4 = null;
                        nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Sp.Request.Main), "System.Nullable`1[System.Int32] id");
                        if (nullable4.HasValue) {
                            result.id = nullable4;
                        }
                    }
                    else {
                        if ((nullable3 == "count")) {
                            System.Nullable<int> nullable5 = default(System.Nullable<int>);
                            nullable5 = null;
                            nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Sp.Request.Main), "Int32 count");
                            if (nullable5.HasValue) {
                                result.count = nullable5.Value;
                            }
                        }
                        else {
                            if ((nullable3 == "consume_type")) {
                                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                                nullable6 = null;
                                nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Sp.Request.Main), "Int32 consume_type");
                                if (nullable6.HasValue) {
                                    result.consume_type = nullable6.Value;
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
