namespace MsgPack.Serialization.GeneratedSerializers {
    using System.Diagnostics.CodeAnalysis;
    using System;
    using Comm.Core.Api.Shop.Ioscheck.Request;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules","SA1405")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules","SA1101")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules","SA1121")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.SpacingRules","SA1025")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules","SA1649")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Shop_Ioscheck_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Shop.Ioscheck.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Shop_Ioscheck_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Ioscheck.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "product_id");
            this._serializer1.PackTo(packer, objectTree.product_id);
        }
        
        protected override Comm.Core.Api.Shop.Ioscheck.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Ioscheck.Request.Main result = default(Comm.Core.Api.Shop.Ioscheck.Request.Main);
            result = new Comm.Core.Api.Shop.Ioscheck.Request.Main();
            if (unpacker.IsArrayHeader) {
                int unpackedItems = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable;
                nullable = new System.Nullable<int>();
                if ((unpackedItems < itemsCount)) {
                    nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Ioscheck.Request.Main), "Int32 product_id");
                }
                if (nullable.HasValue) {
                    result.product_id = nullable.Value;
                }
                unpackedItems = (unpackedItems + 1);
                return result;
            }
            int memberCount = 0;
            memberCount = UnpackHelpers.GetItemsCount(unpacker);
            int iterated = 0;
            for (iterated = 0; (iterated < memberCount); iterated = (iterated + 1)) {
                string nullable0 = default(string);
                string unpackedTemp = default(string);
                unpackedTemp = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Ioscheck.Request.Main), "MemberName");
                if ((unpackedTemp != null)) {
                    nullable0 = unpackedTemp;
                }
                else {
                    throw SerializationExceptions.NewNullIsProhibited("MemberName");
                }
                if ((nullable0 == "product_id")) {
                    System.Nullable<int> nullable1;
                    nullable1 = new System.Nullable<int>();
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Ioscheck.Request.Main), "Int32 product_id");
                    if (nullable1.HasValue) {
                        result.product_id = nullable1.Value;
                    }
                }
                else {
                    unpacker.Skip();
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
