namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MProductBonus_MProductBonusObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<uint> _serializer2;
        
        public Comm_Core_Api_GenericObjects_Master_MProductBonus_MProductBonusObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "max_bonus_count");
            this._serializer1.PackTo(packer, objectTree.max_bonus_count);
            this._serializer0.PackTo(packer, "product_bonus_id");
            this._serializer2.PackTo(packer, objectTree.product_bonus_id);
            this._serializer0.PackTo(packer, "product_bonus_name_id");
            this._serializer1.PackTo(packer, objectTree.product_bonus_name_id);
            this._serializer0.PackTo(packer, "product_id");
            this._serializer2.PackTo(packer, objectTree.product_id);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject result = default(Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject);
            result = new Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject();
            if (unpacker.IsArrayHeader) {
                int unpackingContext = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = null;
                if ((unpackingContext < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject), "Int32 max_bonus_count");
                }
                if (nullable1.HasValue) {
                    result.max_bonus_count = nullable1.Value;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
                nullable2 = null;
                if ((unpackingContext < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject), "UInt32 product_bonus_id");
                }
                if (nullable2.HasValue) {
                    result.product_bonus_id = nullable2.Value;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                nullable3 = null;
                if ((unpackingContext < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject), "Int32 product_bonus_name_id");
                }
                if (nullable3.HasValue) {
                    result.product_bonus_name_id = nullable3.Value;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<uint> nullable4 = default(System.Nullable<uint>);
                nullable4 = null;
                if ((unpackingContext < itemsCount)) {
                    nullable4 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject), "UInt32 product_id");
                }
                if (nullable4.HasValue) {
                    result.product_id = nullable4.Value;
                }
                unpackingContext = (unpackingContext + 1);
            }
            else {
                int memberCount = 0;
                memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string unpacked9 = default(string);
                    unpacked9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject), "MemberName");
                    if ((unpacked9 != null)) {
                        memberName = unpacked9;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "product_id")) {
                        System.Nullable<uint> nullable5 = default(System.Nullable<uint>);
                        nullable5 = null;
                        nullable5 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject), "UInt32 product_id");
                        if (nullable5.HasValue) {
                            result.product_id = nullable5.Value;
                        }
                    }
                    else {
                        if ((memberName == "product_bonus_name_id")) {
                            System.Nullable<int> nullable6 = default(System.Nullable<int>);
                            nullable6 = null;
                            nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject), "Int32 product_bonus_name_id");
                            if (nullable6.HasValue) {
                                result.product_bonus_name_id = nullable6.Value;
                            }
                        }
                        else {
                            if ((memberName == "product_bonus_id")) {
                                System.Nullable<uint> nullable7 = default(System.Nullable<uint>);
                                nullable7 = null;
                                nullable7 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject), "UInt32 product_bonus_id");
                                if (nullable7.HasValue) {
                                    result.product_bonus_id = nullable7.Value;
                                }
                            }
                            else {
                                if ((memberName == "max_bonus_count")) {
                                    System.Nullable<int> nullable8 = default(System.Nullable<int>);
                                    nullable8 = null;
                                    nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject), "Int32 max_bonus_count");
                                    if (nullable8.HasValue) {
                                        result.max_bonus_count = nullable8.Value;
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
