namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using MsgPack;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UBoxHistory_UBoxHistoryObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<System.Nullable<int>> _serializer2;
        
        public Comm_Core_Api_GenericObjects_User_UBoxHistory_UBoxHistoryObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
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
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject objectTree) {
            packer.PackMapHeader(5);
            this._serializer0.PackTo(packer, "in_date");
            this._serializer0.PackTo(packer, objectTree.in_date);
            this._serializer0.PackTo(packer, "message");
            this._serializer0.PackTo(packer, objectTree.message);
            this._serializer0.PackTo(packer, "num");
            this._serializer1.PackTo(packer, objectTree.num);
            this._serializer0.PackTo(packer, "option_id");
            this._serializer2.PackTo(packer, objectTree.option_id);
            this._serializer0.PackTo(packer, "type");
            this._serializer1.PackTo(packer, objectTree.type);
        }
        
        protected override Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject result = default(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject);
            result = new Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject();
            if (unpacker.IsArrayHeader) {
                int nullCount1 = 0;
                int actualCount1 = 0;
                actualCount1 = UnpackHelpers.GetItemsCount(unpacker);
                string item00 = default(string);
                if ((nullCount1 < actualCount1)) {
                    item00 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject), "System.String in_date");
                }
                if ((item00 != null)) {
                    result.in_date = item00;
                }
                nullCount1 = (nullCount1 + 1);
                string item10 = default(string);
                if ((nullCount1 < actualCount1)) {
                    item10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject), "System.String message");
                }
                if ((item10 != null)) {
                    result.message = item10;
                }
                nullCount1 = (nullCount1 + 1);
                System.Nullable<int> item20 = default(System.Nullable<int>);
                item20 = new System.Nullable<int>();
                if ((nullCount1 < actualCount1)) {
                    item20 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject), "Int32 num");
                }
                if ((item20.HasValue == true)) {
                    result.num = item20.Value;
                }
                nullCount1 = (nullCount1 + 1);
                System.Nullable<int> item30 = default(System.Nullable<int>);
                item30 = new System.Nullable<int>();
                if ((nullCount1 < actualCount1)) {
                    item30 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject), "System.Nullable`1[System.Int32] option_id");
                }
                if ((item30.HasValue == true)) {
                    result.option_id = item30;
                }
                nullCount1 = (nullCount1 + 1);
                System.Nullable<int> item40 = default(System.Nullable<int>);
                item40 = new System.Nullable<int>();
                if ((nullCount1 < actualCount1)) {
                    item40 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject), "Int32 type");
                }
                if ((item40.HasValue == true)) {
                    result.type = item40.Value;
                }
                nullCount1 = (nullCount1 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string key0 = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject), "MemberName");
                    if ((nullCheckTemp0 != null)) {
                        key0 = nullCheckTemp0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key0 == "type")) {
                        System.Nullable<int> nullCheckTemp1 = default(System.Nullable<int>);
                        nullCheckTemp1 = new System.Nullable<int>();
                        nullCheckTemp1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject), "Int32 type");
                        if ((nullCheckTemp1.HasValue == true)) {
                            result.type = nullCheckTemp1.Value;
                        }
                        continue;
                    }
                    if ((key0 == "option_id")) {
                        System.Nullable<int> nullCheckTemp2 = default(System.Nullable<int>);
                        nullCheckTemp2 = new System.Nullable<int>();
                        nullCheckTemp2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject), "System.Nullable`1[System.Int32] option_id");
                        if ((nullCheckTemp2.HasValue == true)) {
                            result.option_id = nullCheckTemp2;
                        }
                        continue;
                    }
                    if ((key0 == "num")) {
                        System.Nullable<int> nullCheckTemp3 = default(System.Nullable<int>);
                        nullCheckTemp3 = new System.Nullable<int>();
                        nullCheckTemp3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject), "Int32 num");
                        if ((nullCheckTemp3.HasValue == true)) {
                            result.num = nullCheckTemp3.Value;
                        }
                        continue;
                    }
                    if ((key0 == "message")) {
                        string nullCheckTemp4 = default(string);
                        nullCheckTemp4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject), "System.String message");
                        if ((nullCheckTemp4 != null)) {
                            result.message = nullCheckTemp4;
                        }
                        continue;
                    }
                    if ((key0 == "in_date")) {
                        string nullCheckTemp5 = default(string);
                        nullCheckTemp5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject), "System.String in_date");
                        if ((nullCheckTemp5 != null)) {
                            result.in_date = nullCheckTemp5;
                        }
                        continue;
                    }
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
