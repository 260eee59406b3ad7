namespace MsgPack.Serialization.GeneratedSerializers {
    using System;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_Master_MEventKamepon_MEventKameponObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_Master_MEventKamepon_MEventKameponObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject objectTree) {
            packer.PackMapHeader(6);
            this._serializer0.PackTo(packer, "add_point");
            this._serializer1.PackTo(packer, objectTree.add_point);
            this._serializer0.PackTo(packer, "consume_continuously");
            this._serializer1.PackTo(packer, objectTree.consume_continuously);
            this._serializer0.PackTo(packer, "consume_once");
            this._serializer1.PackTo(packer, objectTree.consume_once);
            this._serializer0.PackTo(packer, "event_id");
            this._serializer1.PackTo(packer, objectTree.event_id);
            this._serializer0.PackTo(packer, "kamepon_type");
            this._serializer1.PackTo(packer, objectTree.kamepon_type);
            this._serializer0.PackTo(packer, "loop_flag");
            this._serializer1.PackTo(packer, objectTree.loop_flag);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject result = default(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject);
            result = new Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject();
            if (unpacker.IsArrayHeader) {
                int i0 = 0;
                int offset = 0;
                offset = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0;
                nullable0 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "Int32 add_point");
                }
                if (nullable0.HasValue) {
                    result.add_point = nullable0.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<int> nullable1;
                nullable1 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "Int32 consume_continuously");
                }
                if (nullable1.HasValue) {
                    result.consume_continuously = nullable1.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<int> nullable2;
                nullable2 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "Int32 consume_once");
                }
                if (nullable2.HasValue) {
                    result.consume_once = nullable2.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<int> nullable3;
                nullable3 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "Int32 event_id");
                }
                if (nullable3.HasValue) {
                    result.event_id = nullable3.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<int> nullable4;
                nullable4 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "Int32 kamepon_type");
                }
                if (nullable4.HasValue) {
                    result.kamepon_type = nullable4.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<int> nullable5;
                nullable5 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "Int32 loop_flag");
                }
                if (nullable5.HasValue) {
                    result.loop_flag = nullable5.Value;
                }
                i0 = (i0 + 1);
            }
            else {
                int i1 = 0;
                i1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i2 = 0; (i2 < i1); i2 = (i2 + 1)) {
                    string s0 = default(string);
                    string s1 = default(string);
                    s1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "MemberName");
                    if ((s1 != null)) {
                        s0 = s1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((s0 == "loop_flag")) {
                        System.Nullable<int> nullable6;
                        nullable6 = default(System.Nullable<int>);
                        nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "Int32 loop_flag");
                        if (nullable6.HasValue) {
                            result.loop_flag = nullable6.Value;
                        }
                    }
                    else {
                        if ((s0 == "kamepon_type")) {
                            System.Nullable<int> nullable7;
                            nullable7 = default(System.Nullable<int>);
                            nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "Int32 kamepon_type");
                            if (nullable7.HasValue) {
                                result.kamepon_type = nullable7.Value;
                            }
                        }
                        else {
                            if ((s0 == "event_id")) {
                                System.Nullable<int> nullable8;
                                nullable8 = default(System.Nullable<int>);
                                nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "Int32 event_id");
                                if (nullable8.HasValue) {
                                    result.event_id = nullable8.Value;
                                }
                            }
                            else {
                                if ((s0 == "consume_once")) {
                                    System.Nullable<int> nullable9;
                                    nullable9 = default(System.Nullable<int>);
                                    nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "Int32 consume_once");
                                    if (nullable9.HasValue) {
                                        result.consume_once = nullable9.Value;
                                    }
                                }
                                else {
                                    if ((s0 == "consume_continuously")) {
                                        System.Nullable<int> nullable10;
                                        nullable10 = default(System.Nullable<int>);
                                        nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "Int32 consume_continuously");
                                        if (nullable10.HasValue) {
                                            result.consume_continuously = nullable10.Value;
                                        }
                                    }
                                    else {
                                        if ((s0 == "add_point")) {
                                            System.Nullable<int> nullable11;
                                            nullable11 = default(System.Nullable<int>);
                                            nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject), "Int32 add_point");
                                            if (nullable11.HasValue) {
                                                result.add_point = nullable11.Value;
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
