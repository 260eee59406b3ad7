namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    ///    Represents <see cref="T:MsgPack.Serialization.MessagePackSerializer`1" /> for fields/properties of type &apos;Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject&apos;.
    /// </summary>
    /// <remarks>
    ///    The type &apos;Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject&apos; was explored by attributes defined in the type.
    /// </remarks>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<System.Nullable<int>> _serializer2;
        
        /// <summary>
        ///    Initializes a new instance of the <see cref="T:MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer" /> class.
        /// </summary>
        /// <param name="context">
        ///    The <see cref="T:MsgPack.Serialization.SerializationContext" />. This value will not be <c>null</c>.
        /// </param>
        public Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            this._serializer2 = context.GetSerializer<System.Nullable<int>>(schema2);
        }
        
        /// <summary>
        ///    Packs values of <typeparamref name="T" /> to specified <see cref="T:MsgPack.Packer" />.
        /// </summary>
        /// <param name="packer">
        ///    A <see cref="T:MsgPack.Packer" /> which the values should be serialized. This will not be <c>null</c>.
        /// </param>
        /// <param name="objectTree">
        ///    A <typeparamref name="T" /> which have values should be serialized. This value will be able to <c>null</c> reference if the type is reference type.
        /// </param>
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject objectTree) {
            packer.PackMapHeader(6);
            this._serializer0.PackTo(packer, "min_event_point");
            this._serializer1.PackTo(packer, objectTree.min_event_point);
            this._serializer0.PackTo(packer, "new_flag");
            this._serializer1.PackTo(packer, objectTree.new_flag);
            this._serializer0.PackTo(packer, "num");
            this._serializer1.PackTo(packer, objectTree.num);
            this._serializer0.PackTo(packer, "option_id");
            this._serializer2.PackTo(packer, objectTree.option_id);
            this._serializer0.PackTo(packer, "option2_id");
            this._serializer1.PackTo(packer, objectTree.option2_id);
            this._serializer0.PackTo(packer, "type");
            this._serializer1.PackTo(packer, objectTree.type);
        }
        
        /// <summary>
        ///    Unpacks values to <typeparamref name="T" /> from specified <see cref="T:MsgPack.Unpacker" />.
        /// </summary>
        /// <param name="unpacker">
        ///    A <see cref="T:MsgPack.Unpacker" /> which the values should be deserialized. This will not be <c>null</c>.
        /// </param>
        /// <returns>
        ///    A <typeparamref name="T" /> which have deserialized values.
        ///    This value will be able to be <c>null</c> reference if the type is reference type.
        /// </returns>
        protected override Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject result = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject);
            result = new Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject();
            if (unpacker.IsArrayHeader) {
                int nextItemIndex = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> unpacked1 = default(System.Nullable<int>);
                unpacked1 = null;
                if ((nextItemIndex < itemsCount)) {
                    unpacked1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "Int32 min_event_point");
                }
                if (unpacked1.HasValue) {
                    result.min_event_point = unpacked1.Value;
                }
                nextItemIndex = (nextItemIndex + 1);
                System.Nullable<int> unpacked3 = default(System.Nullable<int>);
                unpacked3 = null;
                if ((nextItemIndex < itemsCount)) {
                    unpacked3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "Int32 new_flag");
                }
                if (unpacked3.HasValue) {
                    result.new_flag = unpacked3.Value;
                }
                nextItemIndex = (nextItemIndex + 1);
                System.Nullable<int> unpacked5 = default(System.Nullable<int>);
                unpacked5 = null;
                if ((nextItemIndex < itemsCount)) {
                    unpacked5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "Int32 num");
                }
                if (unpacked5.HasValue) {
                    result.num = unpacked5.Value;
                }
                nextItemIndex = (nextItemIndex + 1);
                System.Nullable<int> unpacked7 = default(System.Nullable<int>);
                unpacked7 = null;
                if ((nextItemIndex < itemsCount)) {
                    unpacked7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "System.Nullable`1[System.Int32] option_id");
                }
                if (unpacked7.HasValue) {
                    result.option_id = unpacked7;
                }
                nextItemIndex = (nextItemIndex + 1);
                System.Nullable<int> unpacked9 = default(System.Nullable<int>);
                unpacked9 = null;
                if ((nextItemIndex < itemsCount)) {
                    unpacked9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "Int32 option2_id");
                }
                if (unpacked9.HasValue) {
                    result.option2_id = unpacked9.Value;
                }
                nextItemIndex = (nextItemIndex + 1);
                System.Nullable<int> unpacked11 = default(System.Nullable<int>);
                unpacked11 = null;
                if ((nextItemIndex < itemsCount)) {
                    unpacked11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "Int32 type");
                }
                if (unpacked11.HasValue) {
                    result.type = unpacked11.Value;
                }
                nextItemIndex = (nextItemIndex + 1);
            }
            else {
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string unpacked0 = default(string);
                    unpacked0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "MemberName");
                    if ((unpacked0 != null)) {
                        memberName = unpacked0;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "type")) {
                        System.Nullable<int> unpacked11 = default(System.Nullable<int>);
                        unpacked11 = default(System.Nullable<int>);
                        unpacked11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "Int32 type");
                        if (unpacked11.HasValue) {
                            result.type = unpacked11.Value;
                        }
                    }
                    else {
                        if ((memberName == "option2_id")) {
                            System.Nullable<int> unpacked9 = default(System.Nullable<int>);
                            unpacked9 = default(System.Nullable<int>);
                            unpacked9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "Int32 option2_id");
                            if (unpacked9.HasValue) {
                                result.option2_id = unpacked9.Value;
                            }
                        }
                        else {
                            if ((memberName == "option_id")) {
                                System.Nullable<int> unpacked7 = default(System.Nullable<int>);
                                unpacked7 = default(System.Nullable<int>);
                                unpacked7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "System.Nullable`1[System.Int32] option_id");
                                if (unpacked7.HasValue) {
                                    result.option_id = unpacked7;
                                }
                            }
                            else {
                                if ((memberName == "num")) {
                                    System.Nullable<int> unpacked5 = default(System.Nullable<int>);
                                    unpacked5 = default(System.Nullable<int>);
                                    unpacked5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "Int32 num");
                                    if (unpacked5.HasValue) {
                                        result.num = unpacked5.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "new_flag")) {
                                        System.Nullable<int> unpacked3 = default(System.Nullable<int>);
                                        unpacked3 = default(System.Nullable<int>);
                                        unpacked3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "Int32 new_flag");
                                        if (unpacked3.HasValue) {
                                            result.new_flag = unpacked3.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "min_event_point")) {
                                            System.Nullable<int> unpacked1 = default(System.Nullable<int>);
                                            unpacked1 = default(System.Nullable<int>);
                                            unpacked1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject), "Int32 min_event_point");
                                            if (unpacked1.HasValue) {
                                                result.min_event_point = unpacked1.Value;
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
