namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Xml.Serialization;
    using MsgPack;
    using MsgPack.Serialization;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_Others_BoxItemList_BoxItemListObjectSerializer : MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject> {
        
        private MessagePackSerializer<string> _serializer0;

        private MessagePackSerializer<long> _serializer1;

        private MessagePackSerializer<int> _serializer2;

        private MessagePackSerializer<System.Nullable<int>> _serializer3;

        public Comm_Core_Api_GenericObjects_Others_BoxItemList_BoxItemListObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = default(PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = default(PolymorphismSchema);
            this._serializer1 = context.GetSerializer<long>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = default(PolymorphismSchema);
            this._serializer2 = context.GetSerializer<int>(schema2);
            PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = default(PolymorphismSchema);
            this._serializer3 = context.GetSerializer<System.Nullable<int>>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "box_no");
            this._serializer1.PackTo(packer, objectTree.box_no);
            this._serializer0.PackTo(packer, "num");
            this._serializer2.PackTo(packer, objectTree.num);
            this._serializer0.PackTo(packer, "option_id");
            this._serializer3.PackTo(packer, objectTree.option_id);
            this._serializer0.PackTo(packer, "type");
            this._serializer2.PackTo(packer, objectTree.type);
        }
        
        protected override global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject result = default(global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject);
            result = new global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject();
            if (unpacker.IsArrayHeader) {
                int i = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<long> nullable0 = default(System.Nullable<long>);
                nullable0 = default(System.Nullable<long>);
                if ((i < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject), "Int64 box_no");
                }
                if (nullable0.HasValue) {
                    result.box_no = nullable0.Value;
                }
                i = (i + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject), "Int32 num");
                }
                if (nullable1.HasValue) {
                    result.num = nullable1.Value;
                }
                i = (i + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject), "System.Nullable`1[System.Int32] option_id");
                }
                if (nullable2.HasValue) {
                    result.option_id = nullable2;
                }
                i = (i + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                nullable3 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject), "Int32 type");
                }
                if (nullable3.HasValue) {
                    result.type = nullable3.Value;
                }
                i = (i + 1);
            }
            else {
                int i0 = 0;
                i0 = UnpackHelpers.GetItemsCount(unpacker);
                for (
                ; (i0 > 0); 
                    i0 = (i0 - 1)) {
                    string memberName = default(string);
                    string memberName0 = default(string);
                    memberName0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject), "MemberName");
                    if ((memberName0 != null)) {
                        memberName = memberName0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "type")) {
                        System.Nullable<int> nullable4 = default(System.Nullable<int>);
                        nullable4 = default(System.Nullable<int>);
                        nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject), "Int32 type");
                        if (nullable4.HasValue) {
                            result.type = nullable4.Value;
                        }
                    }
                    else {
                        if ((memberName == "option_id")) {
                            System.Nullable<int> nullable5 = default(System.Nullable<int>);
                            nullable5 = default(System.Nullable<int>);
                            nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject), "System.Nullable`1[System.Int32] option_id");
                            if (nullable5.HasValue) {
                                result.option_id = nullable5;
                            }
                        }
                        else {
                            if ((memberName == "num")) {
                                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                                nullable6 = default(System.Nullable<int>);
                                nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject), "Int32 num");
                                if (nullable6.HasValue) {
                                    result.num = nullable6.Value;
                                }
                            }
                            else {
                                if ((memberName == "box_no")) {
                                    System.Nullable<long> nullable7 = default(System.Nullable<long>);
                                    nullable7 = default(System.Nullable<long>);
                                    nullable7 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject), "Int64 box_no");
                                    if (nullable7.HasValue) {
                                        result.box_no = nullable7.Value;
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
