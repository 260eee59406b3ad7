#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MTaskDaily_MTaskDailyObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<System.Nullable<int>> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        private MessagePackSerializer<int> _serializer3;
        
        private MessagePackSerializer<System.Nullable<long>> _serializer4;
        
        public Comm_Core_Api_GenericObjects_Master_MTaskDaily_MTaskDailyObjectSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<System.Nullable<int>>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<int>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<System.Nullable<long>>(schema4);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject objectTree) {
            packer.PackMapHeader(6);
            this._serializer0.PackTo(packer, "max_clear_count");
            this._serializer1.PackTo(packer, objectTree.max_clear_count);
            this._serializer0.PackTo(packer, "reward");
            this._serializer2.PackTo(packer, objectTree.reward);
            this._serializer0.PackTo(packer, "task_daily_id");
            this._serializer3.PackTo(packer, objectTree.task_daily_id);
            this._serializer0.PackTo(packer, "task_explanation_id");
            this._serializer1.PackTo(packer, objectTree.task_explanation_id);
            this._serializer0.PackTo(packer, "task_type");
            this._serializer3.PackTo(packer, objectTree.task_type);
            this._serializer0.PackTo(packer, "transition_link");
            this._serializer4.PackTo(packer, objectTree.transition_link);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject result = default(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject);
            result = new Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject();
            if (unpacker.IsArrayHeader) {
                int unpackingIndex = default(int);
                unpackingIndex = 0;
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                nullable0 = default(System.Nullable<int>);
                if ((unpackingIndex < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject), "System.Nullable`1[System.Int32] max_clear_count");
                }
                if (nullable0.HasValue) {
                    result.max_clear_count = nullable0;
                }
                unpackingIndex = (unpackingIndex + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                nullable1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((unpackingIndex < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable1 = this._serializer2.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((subtreeUnpacker0 != null)) {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable1 != null)) {
                    result.reward = nullable1;
                }
                unpackingIndex = (unpackingIndex + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = default(System.Nullable<int>);
                if ((unpackingIndex < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject), "Int32 task_daily_id");
                }
                if (nullable2.HasValue) {
                    result.task_daily_id = nullable2.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                nullable3 = default(System.Nullable<int>);
                if ((unpackingIndex < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject), "System.Nullable`1[System.Int32] task_explanation_id");
                }
                if (nullable3.HasValue) {
                    result.task_explanation_id = nullable3;
                }
                unpackingIndex = (unpackingIndex + 1);
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                nullable4 = default(System.Nullable<int>);
                if ((unpackingIndex < itemsCount)) {
                    nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject), "Int32 task_type");
                }
                if (nullable4.HasValue) {
                    result.task_type = nullable4.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
                System.Nullable<long> nullable5 = default(System.Nullable<long>);
                nullable5 = default(System.Nullable<long>);
                if ((unpackingIndex < itemsCount)) {
                    nullable5 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject), "System.Nullable`1[System.Int64] transition_link");
                }
                if (nullable5.HasValue) {
                    result.transition_link = nullable5;
                }
                unpackingIndex = (unpackingIndex + 1);
            }
            else {
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int itemsIndex = 0
                ; (itemsIndex < itemsCount); 
                itemsIndex = (itemsIndex + 1)) {
                    string unpackedOptional = default(string);
                    string nullable6 = default(string);
                    nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject), "MemberName");
                    if ((nullable6 != null)) {
                        unpackedOptional = nullable6;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    switch (unpackedOptional) {
                        case "transition_link":
                            System.Nullable<long> nullable7 = default(System.Nullable<long>);
                            nullable7 = default(System.Nullable<long>);
                            nullable7 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject), "System.Nullable`1[System.Int64] transition_link");
                            if (nullable7.HasValue) {
                                result.transition_link = nullable7;
                            }
                            break;
                        case "task_type":
                            System.Nullable<int> nullable8 = default(System.Nullable<int>);
                            nullable8 = default(System.Nullable<int>);
                            nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject), "Int32 task_type");
                            if (nullable8.HasValue) {
                                result.task_type = nullable8.Value;
                            }
                            break;
                        case "task_explanation_id":
                            System.Nullable<int> nullable9 = default(System.Nullable<int>);
                            nullable9 = default(System.Nullable<int>);
                            nullable9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject), "System.Nullable`1[System.Int32] task_explanation_id");
                            if (nullable9.HasValue) {
                                result.task_explanation_id = nullable9;
                            }
                            break;
                        case "task_daily_id":
                            System.Nullable<int> nullable10 = default(System.Nullable<int>);
                            nullable10 = default(System.Nullable<int>);
                            nullable10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject), "Int32 task_daily_id");
                            if (nullable10.HasValue) {
                                result.task_daily_id = nullable10.Value;
                            }
                            break;
                        case "reward":
                            Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable11 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                            nullable11 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(itemsIndex);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                        == false)) {
                                nullable11 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                                subtreeUnpacker1 = default(MsgPack.Unpacker);
                                subtreeUnpacker1 = unpacker.ReadSubtree();
                                try {
                                    nullable11 = this._serializer2.UnpackFrom(subtreeUnpacker1);
                                }
                                finally {
                                    if ((subtreeUnpacker1 != null)) {
                                        subtreeUnpacker1.Dispose();
                                    }
                                }
                            }
                            if ((nullable11 != null)) {
                                result.reward = nullable11;
                            }
                            break;
                        case "max_clear_count":
                            System.Nullable<int> nullable12 = default(System.Nullable<int>);
                            nullable12 = default(System.Nullable<int>);
                            nullable12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject), "System.Nullable`1[System.Int32] max_clear_count");
                            if (nullable12.HasValue) {
                                result.max_clear_count = nullable12;
                            }
                            break;
                        default:
                            unpacker.Skip();
                            break;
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
#pragma warning restore 1591
