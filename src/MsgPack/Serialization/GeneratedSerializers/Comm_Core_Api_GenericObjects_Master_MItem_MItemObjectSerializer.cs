namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>MessagePackSerializer for Comm.Core.Api.GenericObjects.Master.MItem.MItemObject</summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_Master_MItem_MItemObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MItem.MItemObject> {
        
        private MessagePackSerializer<string> _serializer0;

        
        private MessagePackSerializer<int> _serializer1;

        
        private MessagePackSerializer<System.Nullable<int>> _serializer2;

        
        private MessagePackSerializer<System.Nullable<long>> _serializer3;

        public Comm_Core_Api_GenericObjects_Master_MItem_MItemObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<int>>(schema2);
            PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<System.Nullable<long>>(schema3);
        }

        /// <summary>Pack specified object to the byte stream.</summary>
        /// <param name="packer">Serialized byte stream.</param>
        /// <param name="objectTree">Target object to be serialized.</param>
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MItem.MItemObject objectTree) {
            packer.PackMapHeader(11);
            this._serializer0.PackTo(packer, "detail_name_id");
            this._serializer1.PackTo(packer, objectTree.detail_name_id);
            this._serializer0.PackTo(packer, "effect_type");
            this._serializer1.PackTo(packer, objectTree.effect_type);
            this._serializer0.PackTo(packer, "effect_value");
            this._serializer2.PackTo(packer, objectTree.effect_value);
            this._serializer0.PackTo(packer, "item_category");
            this._serializer1.PackTo(packer, objectTree.item_category);
            this._serializer0.PackTo(packer, "item_id");
            this._serializer1.PackTo(packer, objectTree.item_id);
            this._serializer0.PackTo(packer, "item_name_id");
            this._serializer1.PackTo(packer, objectTree.item_name_id);
            this._serializer0.PackTo(packer, "limit_flag");
            this._serializer1.PackTo(packer, objectTree.limit_flag);
            this._serializer0.PackTo(packer, "num_max_limit");
            this._serializer1.PackTo(packer, objectTree.num_max_limit);
            this._serializer0.PackTo(packer, "sort_no");
            this._serializer1.PackTo(packer, objectTree.sort_no);
            this._serializer0.PackTo(packer, "transition_link");
            this._serializer3.PackTo(packer, objectTree.transition_link);
            this._serializer0.PackTo(packer, "unit_id");
            this._serializer1.PackTo(packer, objectTree.unit_id);
        }
        
        /// <summary>Unpack the specified byte stream to the new instance.</summary>
        /// <param name="unpacker">Byte stream.</param>
        /// <returns>New instance unpacked value.</returns>
        protected override Comm.Core.Api.GenericObjects.Master.MItem.MItemObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MItem.MItemObject result = null;
            result = new Comm.Core.Api.GenericObjects.Master.MItem.MItemObject();
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int current = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> local = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 detail_name_id");
                }
                if (local.HasValue) {
                    result.detail_name_id = local.Value;
                }
                current = (current + 1);
                System.Nullable<int> local0 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 effect_type");
                }
                if (local0.HasValue) {
                    result.effect_type = local0.Value;
                }
                current = (current + 1);
                System.Nullable<int> local1 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "System.Nullable`1[System.Int32] effect_value");
                }
                if (local1.HasValue) {
                    result.effect_value = local1;
                }
                current = (current + 1);
                System.Nullable<int> local2 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 item_category");
                }
                if (local2.HasValue) {
                    result.item_category = local2.Value;
                }
                current = (current + 1);
                System.Nullable<int> local3 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 item_id");
                }
                if (local3.HasValue) {
                    result.item_id = local3.Value;
                }
                current = (current + 1);
                System.Nullable<int> local4 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 item_name_id");
                }
                if (local4.HasValue) {
                    result.item_name_id = local4.Value;
                }
                current = (current + 1);
                System.Nullable<int> local5 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 limit_flag");
                }
                if (local5.HasValue) {
                    result.limit_flag = local5.Value;
                }
                current = (current + 1);
                System.Nullable<int> local6 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 num_max_limit");
                }
                if (local6.HasValue) {
                    result.num_max_limit = local6.Value;
                }
                current = (current + 1);
                System.Nullable<int> local7 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 sort_no");
                }
                if (local7.HasValue) {
                    result.sort_no = local7.Value;
                }
                current = (current + 1);
                System.Nullable<long> local8 = default(System.Nullable<long>);
                if ((current < itemsCount)) {
                    local8 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "System.Nullable`1[System.Int64] transition_link");
                }
                if (local8.HasValue) {
                    result.transition_link = local8;
                }
                current = (current + 1);
                System.Nullable<int> local9 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 unit_id");
                }
                if (local9.HasValue) {
                    result.unit_id = local9.Value;
                }
                current = (current + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string local10 = default(string);
                    string local11 = default(string);
                    local11 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "MemberName");
                    if ((local11 != null)) {
                        local10 = local11;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((local10 == "unit_id")) {
                        System.Nullable<int> local12 = default(System.Nullable<int>);
                        local12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 unit_id");
                        if (local12.HasValue) {
                            result.unit_id = local12.Value;
                        }
                    }
                    else {
                        if ((local10 == "transition_link")) {
                            System.Nullable<long> local13 = default(System.Nullable<long>);
                            local13 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "System.Nullable`1[System.Int64] transition_link");
                            if (local13.HasValue) {
                                result.transition_link = local13;
                            }
                        }
                        else {
                            if ((local10 == "sort_no")) {
                                System.Nullable<int> local14 = default(System.Nullable<int>);
                                local14 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 sort_no");
                                if (local14.HasValue) {
                                    result.sort_no = local14.Value;
                                }
                            }
                            else {
                                if ((local10 == "num_max_limit")) {
                                    System.Nullable<int> local15 = default(System.Nullable<int>);
                                    local15 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 num_max_limit");
                                    if (local15.HasValue) {
                                        result.num_max_limit = local15.Value;
                                    }
                                }
                                else {
                                    if ((local10 == "limit_flag")) {
                                        System.Nullable<int> local16 = default(System.Nullable<int>);
                                        local16 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 limit_flag");
                                        if (local16.HasValue) {
                                            result.limit_flag = local16.Value;
                                        }
                                    }
                                    else {
                                        if ((local10 == "item_name_id")) {
                                            System.Nullable<int> local17 = default(System.Nullable<int>);
                                            local17 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 item_name_id");
                                            if (local17.HasValue) {
                                                result.item_name_id = local17.Value;
                                            }
                                        }
                                        else {
                                            if ((local10 == "item_id")) {
                                                System.Nullable<int> local18 = default(System.Nullable<int>);
                                                local18 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 item_id");
                                                if (local18.HasValue) {
                                                    result.item_id = local18.Value;
                                                }
                                            }
                                            else {
                                                if ((local10 == "item_category")) {
                                                    System.Nullable<int> local19 = default(System.Nullable<int>);
                                                    local19 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 item_category");
                                                    if (local19.HasValue) {
                                                        result.item_category = local19.Value;
                                                    }
                                                }
                                                else {
                                                    if ((local10 == "effect_value")) {
                                                        System.Nullable<int> local20 = default(System.Nullable<int>);
                                                        local20 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "System.Nullable`1[System.Int32] effect_value");
                                                        if (local20.HasValue) {
                                                            result.effect_value = local20;
                                                        }
                                                    }
                                                    else {
                                                        if ((local10 == "effect_type")) {
                                                            System.Nullable<int> local21 = default(System.Nullable<int>);
                                                            local21 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 effect_type");
                                                            if (local21.HasValue) {
                                                                result.effect_type = local21.Value;
                                                            }
                                                        }
                                                        else {
                                                            if ((local10 == "detail_name_id")) {
                                                                System.Nullable<int> local22 = default(System.Nullable<int>);
                                                                local22 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MItem.MItemObject), "Int32 detail_name_id");
                                                                if (local22.HasValue) {
                                                                    result.detail_name_id = local22.Value;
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
