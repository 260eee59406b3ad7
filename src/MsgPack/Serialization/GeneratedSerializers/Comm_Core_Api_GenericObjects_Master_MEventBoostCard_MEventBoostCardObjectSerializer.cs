namespace MsgPack.Serialization.GeneratedSerializers {
    using System;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_Master_MEventBoostCard_MEventBoostCardObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_Master_MEventBoostCard_MEventBoostCardObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject objectTree) {
            packer.PackMapHeader(5);
            this._serializer0.PackTo(packer, "bonus_event_point");
            this._serializer1.PackTo(packer, objectTree.bonus_event_point);
            this._serializer0.PackTo(packer, "boost_type");
            this._serializer1.PackTo(packer, objectTree.boost_type);
            this._serializer0.PackTo(packer, "card_id");
            this._serializer1.PackTo(packer, objectTree.card_id);
            this._serializer0.PackTo(packer, "event_boost_id");
            this._serializer1.PackTo(packer, objectTree.event_boost_id);
            this._serializer0.PackTo(packer, "parameter_coefficient");
            this._serializer0.PackTo(packer, objectTree.parameter_coefficient);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject result = default(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject);
            result = new Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject();
            if (unpacker.IsArrayHeader) {
                int i0 = 0;
                int offset = 0;
                offset = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0;
                nullable0 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject), "Int32 bonus_event_point");
                }
                if (nullable0.HasValue) {
                    result.bonus_event_point = nullable0.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<int> nullable1;
                nullable1 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject), "Int32 boost_type");
                }
                if (nullable1.HasValue) {
                    result.boost_type = nullable1.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<int> nullable2;
                nullable2 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject), "Int32 card_id");
                }
                if (nullable2.HasValue) {
                    result.card_id = nullable2.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<int> nullable3;
                nullable3 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject), "Int32 event_boost_id");
                }
                if (nullable3.HasValue) {
                    result.event_boost_id = nullable3.Value;
                }
                i0 = (i0 + 1);
                string s0 = default(string);
                if ((i0 < offset)) {
                    s0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject), "System.String parameter_coefficient");
                }
                if ((s0 != null)) {
                    result.parameter_coefficient = s0;
                }
                i0 = (i0 + 1);
            }
            else {
                int i1 = 0;
                i1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i2 = 0; (i2 < i1); i2 = (i2 + 1)) {
                    string s1 = default(string);
                    string s2 = default(string);
                    s2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject), "MemberName");
                    if ((s2 != null)) {
                        s1 = s2;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((s1 == "parameter_coefficient")) {
                        string s3 = default(string);
                        s3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject), "System.String parameter_coefficient");
                        if ((s3 != null)) {
                            result.parameter_coefficient = s3;
                        }
                    }
                    else {
                        if ((s1 == "event_boost_id")) {
                            System.Nullable<int> nullable4;
                            nullable4 = default(System.Nullable<int>);
                            nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject), "Int32 event_boost_id");
                            if (nullable4.HasValue) {
                                result.event_boost_id = nullable4.Value;
                            }
                        }
                        else {
                            if ((s1 == "card_id")) {
                                System.Nullable<int> nullable5;
                                nullable5 = default(System.Nullable<int>);
                                nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject), "Int32 card_id");
                                if (nullable5.HasValue) {
                                    result.card_id = nullable5.Value;
                                }
                            }
                            else {
                                if ((s1 == "boost_type")) {
                                    System.Nullable<int> nullable6;
                                    nullable6 = default(System.Nullable<int>);
                                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject), "Int32 boost_type");
                                    if (nullable6.HasValue) {
                                        result.boost_type = nullable6.Value;
                                    }
                                }
                                else {
                                    if ((s1 == "bonus_event_point")) {
                                        System.Nullable<int> nullable7;
                                        nullable7 = default(System.Nullable<int>);
                                        nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject), "Int32 bonus_event_point");
                                        if (nullable7.HasValue) {
                                            result.bonus_event_point = nullable7.Value;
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
