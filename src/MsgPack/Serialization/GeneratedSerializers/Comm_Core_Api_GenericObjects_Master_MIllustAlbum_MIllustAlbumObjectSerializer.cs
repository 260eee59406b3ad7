namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>MessagePackSerializer for Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MIllustAlbum_MIllustAlbumObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject> {
        
        private MessagePackSerializer<string> _serializer0;

        
        private MessagePackSerializer<System.Nullable<int>> _serializer1;

        
        private MessagePackSerializer<int> _serializer2;

        public Comm_Core_Api_GenericObjects_Master_MIllustAlbum_MIllustAlbumObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<System.Nullable<int>>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }

        /// <summary>Pack specified object to the byte stream.</summary>
        /// <param name="packer">Serialized byte stream.</param>
        /// <param name="objectTree">Target object to be serialized.</param>
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject objectTree) {
            packer.PackMapHeader(6);
            this._serializer0.PackTo(packer, "act_id");
            this._serializer1.PackTo(packer, objectTree.act_id);
            this._serializer0.PackTo(packer, "episode_id");
            this._serializer1.PackTo(packer, objectTree.episode_id);
            this._serializer0.PackTo(packer, "file_name");
            this._serializer0.PackTo(packer, objectTree.file_name);
            this._serializer0.PackTo(packer, "illust_album_id");
            this._serializer2.PackTo(packer, objectTree.illust_album_id);
            this._serializer0.PackTo(packer, "illust_title_id");
            this._serializer2.PackTo(packer, objectTree.illust_title_id);
            this._serializer0.PackTo(packer, "tab_id");
            this._serializer2.PackTo(packer, objectTree.tab_id);
        }
        
        /// <summary>Unpack the specified byte stream to the new instance.</summary>
        /// <param name="unpacker">Byte stream.</param>
        /// <returns>New instance unpacked value.</returns>
        protected override Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject result = null;
            result = new Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject();
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int current = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> local = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "System.Nullable`1[System.Int32] act_id");
                }
                if (local.HasValue) {
                    result.act_id = local;
                }
                current = (current + 1);
                System.Nullable<int> local0 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "System.Nullable`1[System.Int32] episode_id");
                }
                if (local0.HasValue) {
                    result.episode_id = local0;
                }
                current = (current + 1);
                string local1 = null;
                if ((current < itemsCount)) {
                    local1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "System.String file_name");
                }
                if ((local1 != null)) {
                    result.file_name = local1;
                }
                current = (current + 1);
                System.Nullable<int> local2 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "Int32 illust_album_id");
                }
                if (local2.HasValue) {
                    result.illust_album_id = local2.Value;
                }
                current = (current + 1);
                System.Nullable<int> local3 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "Int32 illust_title_id");
                }
                if (local3.HasValue) {
                    result.illust_title_id = local3.Value;
                }
                current = (current + 1);
                System.Nullable<int> local4 = default(System.Nullable<int>);
                if ((current < itemsCount)) {
                    local4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "Int32 tab_id");
                }
                if (local4.HasValue) {
                    result.tab_id = local4.Value;
                }
                current = (current + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string local5 = default(string);
                    string local6 = default(string);
                    local6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "MemberName");
                    if ((local6 != null)) {
                        local5 = local6;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((local5 == "tab_id")) {
                        System.Nullable<int> local7 = default(System.Nullable<int>);
                        local7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "Int32 tab_id");
                        if (local7.HasValue) {
                            result.tab_id = local7.Value;
                        }
                    }
                    else {
                        if ((local5 == "illust_title_id")) {
                            System.Nullable<int> local8 = default(System.Nullable<int>);
                            local8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "Int32 illust_title_id");
                            if (local8.HasValue) {
                                result.illust_title_id = local8.Value;
                            }
                        }
                        else {
                            if ((local5 == "illust_album_id")) {
                                System.Nullable<int> local9 = default(System.Nullable<int>);
                                local9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "Int32 illust_album_id");
                                if (local9.HasValue) {
                                    result.illust_album_id = local9.Value;
                                }
                            }
                            else {
                                if ((local5 == "file_name")) {
                                    string local10 = default(string);
                                    local10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "System.String file_name");
                                    if ((local10 != null)) {
                                        result.file_name = local10;
                                    }
                                }
                                else {
                                    if ((local5 == "episode_id")) {
                                        System.Nullable<int> local11 = default(System.Nullable<int>);
                                        local11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "System.Nullable`1[System.Int32] episode_id");
                                        if (local11.HasValue) {
                                            result.episode_id = local11;
                                        }
                                    }
                                    else {
                                        if ((local5 == "act_id")) {
                                            System.Nullable<int> local12 = default(System.Nullable<int>);
                                            local12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject), "System.Nullable`1[System.Int32] act_id");
                                            if (local12.HasValue) {
                                                result.act_id = local12;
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
