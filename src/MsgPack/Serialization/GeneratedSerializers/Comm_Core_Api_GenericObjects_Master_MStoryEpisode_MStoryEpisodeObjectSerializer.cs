namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MStoryEpisode_MStoryEpisodeObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_Master_MStoryEpisode_MStoryEpisodeObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "act_id");
            this._serializer1.PackTo(packer, objectTree.act_id);
            this._serializer0.PackTo(packer, "episode_id");
            this._serializer1.PackTo(packer, objectTree.episode_id);
            this._serializer0.PackTo(packer, "episode_name_id");
            this._serializer1.PackTo(packer, objectTree.episode_name_id);
            this._serializer0.PackTo(packer, "story_open_rank");
            this._serializer1.PackTo(packer, objectTree.story_open_rank);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject result = default(Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject);
            result = new Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject();
            if (unpacker.IsArrayHeader) {
                int nRead0 = default(int);
                nRead0 = 0;
                int nLength0 = default(int);
                nLength0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable5 = default(System.Nullable<int>);
                nullable5 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject), "Int32 act_id");
                }
                if (nullable5.HasValue) {
                    result.act_id = nullable5.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable8 = default(System.Nullable<int>);
                nullable8 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject), "Int32 episode_id");
                }
                if (nullable8.HasValue) {
                    result.episode_id = nullable8.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable11 = default(System.Nullable<int>);
                nullable11 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject), "Int32 episode_name_id");
                }
                if (nullable11.HasValue) {
                    result.episode_name_id = nullable11.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable14 = default(System.Nullable<int>);
                nullable14 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject), "Int32 story_open_rank");
                }
                if (nullable14.HasValue) {
                    result.story_open_rank = nullable14.Value;
                }
                nRead0 = (nRead0 + 1);
            }
            else {
                int nItems0 = default(int);
                nItems0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < nItems0); i = (i + 1)) {
                    string name0 = default(string);
                    name0 = default(string);
                    string tmp15 = default(string);
                    tmp15 = default(string);
                    tmp15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject), "MemberName");
                    if ((tmp15 != null)) {
                        name0 = tmp15;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name0 == "story_open_rank")) {
                        System.Nullable<int> nullable16 = default(System.Nullable<int>);
                        nullable16 = default(System.Nullable<int>);
                        nullable16 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject), "Int32 story_open_rank");
                        if (nullable16.HasValue) {
                            result.story_open_rank = nullable16.Value;
                        }
                    }
                    else {
                        if ((name0 == "episode_name_id")) {
                            System.Nullable<int> nullable17 = default(System.Nullable<int>);
                            nullable17 = default(System.Nullable<int>);
                            nullable17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject), "Int32 episode_name_id");
                            if (nullable17.HasValue) {
                                result.episode_name_id = nullable17.Value;
                            }
                        }
                        else {
                            if ((name0 == "episode_id")) {
                                System.Nullable<int> nullable18 = default(System.Nullable<int>);
                                nullable18 = default(System.Nullable<int>);
                                nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject), "Int32 episode_id");
                                if (nullable18.HasValue) {
                                    result.episode_id = nullable18.Value;
                                }
                            }
                            else {
                                if ((name0 == "act_id")) {
                                    System.Nullable<int> nullable19 = default(System.Nullable<int>);
                                    nullable19 = default(System.Nullable<int>);
                                    nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject), "Int32 act_id");
                                    if (nullable19.HasValue) {
                                        result.act_id = nullable19.Value;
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
