namespace MsgPack.Serialization.GeneratedSerializers {
    using System;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_Master_MEventKameponSheet_MEventKameponSheetObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        public Comm_Core_Api_GenericObjects_Master_MEventKameponSheet_MEventKameponSheetObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject objectTree) {
            packer.PackMapHeader(5);
            this._serializer0.PackTo(packer, "event_id");
            this._serializer1.PackTo(packer, objectTree.event_id);
            this._serializer0.PackTo(packer, "kamepon_id");
            this._serializer1.PackTo(packer, objectTree.kamepon_id);
            this._serializer0.PackTo(packer, "kamepon_type");
            this._serializer1.PackTo(packer, objectTree.kamepon_type);
            this._serializer0.PackTo(packer, "max_count");
            this._serializer1.PackTo(packer, objectTree.max_count);
            this._serializer0.PackTo(packer, "reward");
            this._serializer2.PackTo(packer, objectTree.reward);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject result = default(Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject);
            result = new Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject();
            if (unpacker.IsArrayHeader) {
                int i0 = 0;
                int offset = 0;
                offset = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0;
                nullable0 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject), "Int32 event_id");
                }
                if (nullable0.HasValue) {
                    result.event_id = nullable0.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<int> nullable1;
                nullable1 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject), "Int32 kamepon_id");
                }
                if (nullable1.HasValue) {
                    result.kamepon_id = nullable1.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<int> nullable2;
                nullable2 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject), "Int32 kamepon_type");
                }
                if (nullable2.HasValue) {
                    result.kamepon_type = nullable2.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<int> nullable3;
                nullable3 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject), "Int32 max_count");
                }
                if (nullable3.HasValue) {
                    result.max_count = nullable3.Value;
                }
                i0 = (i0 + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable4;
                nullable4 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((i0 < offset)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        nullable4 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker unpacker0 = default(MsgPack.Unpacker);
                        unpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable4 = this._serializer2.UnpackFrom(unpacker0);
                        }
                        finally {
                            if ((unpacker0 != null)) {
                                unpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable4 != null)) {
                    result.reward = nullable4;
                }
                i0 = (i0 + 1);
            }
            else {
                int i1 = 0;
                i1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i2 = 0; (i2 < i1); i2 = (i2 + 1)) {
                    string s0 = default(string);
                    string s1 = default(string);
                    s1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject), "MemberName");
                    if ((s1 != null)) {
                        s0 = s1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((s0 == "reward")) {
                        Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable5;
                        nullable5 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i2);
                        }
                        if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                            nullable5 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker unpacker1 = default(MsgPack.Unpacker);
                            unpacker1 = unpacker.ReadSubtree();
                            try {
                                nullable5 = this._serializer2.UnpackFrom(unpacker1);
                            }
                            finally {
                                if ((unpacker1 != null)) {
                                    unpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable5 != null)) {
                            result.reward = nullable5;
                        }
                    }
                    else {
                        if ((s0 == "max_count")) {
                            System.Nullable<int> nullable6;
                            nullable6 = default(System.Nullable<int>);
                            nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject), "Int32 max_count");
                            if (nullable6.HasValue) {
                                result.max_count = nullable6.Value;
                            }
                        }
                        else {
                            if ((s0 == "kamepon_type")) {
                                System.Nullable<int> nullable7;
                                nullable7 = default(System.Nullable<int>);
                                nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject), "Int32 kamepon_type");
                                if (nullable7.HasValue) {
                                    result.kamepon_type = nullable7.Value;
                                }
                            }
                            else {
                                if ((s0 == "kamepon_id")) {
                                    System.Nullable<int> nullable8;
                                    nullable8 = default(System.Nullable<int>);
                                    nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject), "Int32 kamepon_id");
                                    if (nullable8.HasValue) {
                                        result.kamepon_id = nullable8.Value;
                                    }
                                }
                                else {
                                    if ((s0 == "event_id")) {
                                        System.Nullable<int> nullable9;
                                        nullable9 = default(System.Nullable<int>);
                                        nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject), "Int32 event_id");
                                        if (nullable9.HasValue) {
                                            result.event_id = nullable9.Value;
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
