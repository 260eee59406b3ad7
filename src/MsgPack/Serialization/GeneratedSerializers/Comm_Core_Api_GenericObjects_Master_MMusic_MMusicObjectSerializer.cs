namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>MessagePackSerializer for Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject</summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_Master_MMusic_MMusicObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject> {
        
        private MessagePackSerializer<string> _serializer0;

        
        private MessagePackSerializer<int> _serializer1;

        public Comm_Core_Api_GenericObjects_Master_MMusic_MMusicObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }

        /// <summary>Pack specified object to the byte stream.</summary>
        /// <param name="packer">Serialized byte stream.</param>
        /// <param name="objectTree">Target object to be serialized.</param>
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject objectTree) {
            packer.PackMapHeader(6);
            this._serializer0.PackTo(packer, "music_detail_id");
            this._serializer1.PackTo(packer, objectTree.music_detail_id);
            this._serializer0.PackTo(packer, "music_id");
            this._serializer1.PackTo(packer, objectTree.music_id);
            this._serializer0.PackTo(packer, "music_name_id");
            this._serializer1.PackTo(packer, objectTree.music_name_id);
            this._serializer0.PackTo(packer, "music_seconds");
            this._serializer1.PackTo(packer, objectTree.music_seconds);
            this._serializer0.PackTo(packer, "music_summary_id");
            this._serializer1.PackTo(packer, objectTree.music_summary_id);
            this._serializer0.PackTo(packer, "music_type");
            this._serializer1.PackTo(packer, objectTree.music_type);
        }
        
        /// <summary>Unpack the specified byte stream to the new instance.</summary>
        /// <param name="unpacker">Byte stream.</param>
        /// <returns>New instance unpacked value.</returns>
        protected override Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject result = null;
            result = new Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject();
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int current = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> local = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "Int32 music_detail_id");
                }
                if (local.HasValue) {
                    result.music_detail_id = local.Value;
                }
                current = (current + 1);
                System.Nullable<int> local0 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "Int32 music_id");
                }
                if (local0.HasValue) {
                    result.music_id = local0.Value;
                }
                current = (current + 1);
                System.Nullable<int> local1 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "Int32 music_name_id");
                }
                if (local1.HasValue) {
                    result.music_name_id = local1.Value;
                }
                current = (current + 1);
                System.Nullable<int> local2 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "Int32 music_seconds");
                }
                if (local2.HasValue) {
                    result.music_seconds = local2.Value;
                }
                current = (current + 1);
                System.Nullable<int> local3 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "Int32 music_summary_id");
                }
                if (local3.HasValue) {
                    result.music_summary_id = local3.Value;
                }
                current = (current + 1);
                System.Nullable<int> local4 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "Int32 music_type");
                }
                if (local4.HasValue) {
                    result.music_type = local4.Value;
                }
                current = (current + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string local5 = default(string);
                    string local6 = default(string);
                    local6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "MemberName");
                    if ((local6 != null)) {
                        local5 = local6;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((local5 == "music_type")) {
                        System.Nullable<int> local7 = default(System.Nullable<int>);
                        local7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "Int32 music_type");
                        if (local7.HasValue) {
                            result.music_type = local7.Value;
                        }
                    }
                    else {
                        if ((local5 == "music_summary_id")) {
                            System.Nullable<int> local8 = default(System.Nullable<int>);
                            local8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "Int32 music_summary_id");
                            if (local8.HasValue) {
                                result.music_summary_id = local8.Value;
                            }
                        }
                        else {
                            if ((local5 == "music_seconds")) {
                                System.Nullable<int> local9 = default(System.Nullable<int>);
                                local9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "Int32 music_seconds");
                                if (local9.HasValue) {
                                    result.music_seconds = local9.Value;
                                }
                            }
                            else {
                                if ((local5 == "music_name_id")) {
                                    System.Nullable<int> local10 = default(System.Nullable<int>);
                                    local10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "Int32 music_name_id");
                                    if (local10.HasValue) {
                                        result.music_name_id = local10.Value;
                                    }
                                }
                                else {
                                    if ((local5 == "music_id")) {
                                        System.Nullable<int> local11 = default(System.Nullable<int>);
                                        local11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "Int32 music_id");
                                        if (local11.HasValue) {
                                            result.music_id = local11.Value;
                                        }
                                    }
                                    else {
                                        if ((local5 == "music_detail_id")) {
                                            System.Nullable<int> local12 = default(System.Nullable<int>);
                                            local12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject), "Int32 music_detail_id");
                                            if (local12.HasValue) {
                                                result.music_detail_id = local12.Value;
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
