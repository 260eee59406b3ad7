namespace MsgPack.Serialization.GeneratedSerializers {
    using System.Diagnostics.CodeAnalysis;
    using System;
    using Comm.Core.Api.Shop.Exp.Request;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules","SA1649")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules","SA1121")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.SpacingRules","SA1025")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules","SA1405")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules","SA1101")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Shop_Exp_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Shop.Exp.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Shop_Exp_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Exp.Request.Main objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "consume_type");
            this._serializer1.PackTo(packer, objectTree.consume_type);
            this._serializer0.PackTo(packer, "count");
            this._serializer1.PackTo(packer, objectTree.count);
            this._serializer0.PackTo(packer, "id");
            this._serializer1.PackTo(packer, objectTree.id);
        }
        
        protected override Comm.Core.Api.Shop.Exp.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Exp.Request.Main result = default(Comm.Core.Api.Shop.Exp.Request.Main);
            result = new Comm.Core.Api.Shop.Exp.Request.Main();
            if (unpacker.IsArrayHeader) {
                int unpackedItems = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable;
                nullable = new System.Nullable<int>();
                if ((unpackedItems < itemsCount)) {
                    nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Request.Main), "Int32 consume_type");
                }
                if (nullable.HasValue) {
                    result.consume_type = nullable.Value;
                }
                unpackedItems = (unpackedItems + 1);
                System.Nullable<int> nullable0;
                nullable0 = new System.Nullable<int>();
                if ((unpackedItems < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Request.Main), "Int32 count");
                }
                if (nullable0.HasValue) {
                    result.count = nullable0.Value;
                }
                unpackedItems = (unpackedItems + 1);
                System.Nullable<int> nullable1;
                nullable1 = new System.Nullable<int>();
                if ((unpackedItems < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Request.Main), "Int32 id");
                }
                if (nullable1.HasValue) {
                    result.id = nullable1.Value;
                }
                unpackedItems = (unpackedItems + 1);
                return result;
            }
            int memberCount = 0;
            memberCount = UnpackHelpers.GetItemsCount(unpacker);
            int iterated = 0;
            for (iterated = 0; (iterated < memberCount); iterated = (iterated + 1)) {
                string nullable2 = default(string);
                string unpackedTemp = default(string);
                unpackedTemp = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Request.Main), "MemberName");
                if ((unpackedTemp != null)) {
                    nullable2 = unpackedTemp;
                }
                else {
                    throw SerializationExceptions.NewNullIsProhibited("MemberName");
                }
                if ((nullable2 == "id")) {
                    System.Nullable<int> nullable3;
                    nullable3 = new System.Nullable<int>();
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Request.Main), "Int32 id");
                    if (nullable3.HasValue) {
                        result.id = nullable3.Value;
                    }
                }
                else {
                    if ((nullable2 == "count")) {
                        System.Nullable<int> nullable4;
                        nullable4 = new System.Nullable<int>();
                        nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Request.Main), "Int32 count");
                        if (nullable4.HasValue) {
                            result.count = nullable4.Value;
                        }
                    }
                    else {
                        if ((nullable2 == "consume_type")) {
                            System.Nullable<int> nullable5;
                            nullable5 = new System.Nullable<int>();
                            nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Request.Main), "Int32 consume_type");
                            if (nullable5.HasValue) {
                                result.consume_type = nullable5.Value;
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
