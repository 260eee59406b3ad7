namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MStoryEventEpisode_MStoryEventEpisodeObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_Master_MStoryEventEpisode_MStoryEventEpisodeObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject objectTree) {
            packer.PackMapHeader(6);
            this._serializer0.PackTo(packer, "bookmark_consume_num");
            this._serializer1.PackTo(packer, objectTree.bookmark_consume_num);
            this._serializer0.PackTo(packer, "bookmark_item_id");
            this._serializer1.PackTo(packer, objectTree.bookmark_item_id);
            this._serializer0.PackTo(packer, "event_story_episode_id");
            this._serializer1.PackTo(packer, objectTree.event_story_episode_id);
            this._serializer0.PackTo(packer, "event_story_episode_name_id");
            this._serializer1.PackTo(packer, objectTree.event_story_episode_name_id);
            this._serializer0.PackTo(packer, "event_story_id");
            this._serializer1.PackTo(packer, objectTree.event_story_id);
            this._serializer0.PackTo(packer, "story_open_event_point");
            this._serializer1.PackTo(packer, objectTree.story_open_event_point);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject result = default(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject);
            result = new Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject();
            if (unpacker.IsArrayHeader) {
                int nRead0 = default(int);
                nRead0 = 0;
                int nLength0 = default(int);
                nLength0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable5 = default(System.Nullable<int>);
                nullable5 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "Int32 bookmark_consume_num");
                }
                if (nullable5.HasValue) {
                    result.bookmark_consume_num = nullable5.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable8 = default(System.Nullable<int>);
                nullable8 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "Int32 bookmark_item_id");
                }
                if (nullable8.HasValue) {
                    result.bookmark_item_id = nullable8.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable11 = default(System.Nullable<int>);
                nullable11 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "Int32 event_story_episode_id");
                }
                if (nullable11.HasValue) {
                    result.event_story_episode_id = nullable11.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable14 = default(System.Nullable<int>);
                nullable14 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "Int32 event_story_episode_name_id");
                }
                if (nullable14.HasValue) {
                    result.event_story_episode_name_id = nullable14.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable17 = default(System.Nullable<int>);
                nullable17 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "Int32 event_story_id");
                }
                if (nullable17.HasValue) {
                    result.event_story_id = nullable17.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable20 = default(System.Nullable<int>);
                nullable20 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "Int32 story_open_event_point");
                }
                if (nullable20.HasValue) {
                    result.story_open_event_point = nullable20.Value;
                }
                nRead0 = (nRead0 + 1);
            }
            else {
                int nItems0 = default(int);
                nItems0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < nItems0); i = (i + 1)) {
                    string name0 = default(string);
                    name0 = default(string);
                    string tmp21 = default(string);
                    tmp21 = default(string);
                    tmp21 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "MemberName");
                    if ((tmp21 != null)) {
                        name0 = tmp21;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name0 == "story_open_event_point")) {
                        System.Nullable<int> nullable22 = default(System.Nullable<int>);
                        nullable22 = default(System.Nullable<int>);
                        nullable22 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "Int32 story_open_event_point");
                        if (nullable22.HasValue) {
                            result.story_open_event_point = nullable22.Value;
                        }
                    }
                    else {
                        if ((name0 == "event_story_id")) {
                            System.Nullable<int> nullable23 = default(System.Nullable<int>);
                            nullable23 = default(System.Nullable<int>);
                            nullable23 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "Int32 event_story_id");
                            if (nullable23.HasValue) {
                                result.event_story_id = nullable23.Value;
                            }
                        }
                        else {
                            if ((name0 == "event_story_episode_name_id")) {
                                System.Nullable<int> nullable24 = default(System.Nullable<int>);
                                nullable24 = default(System.Nullable<int>);
                                nullable24 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "Int32 event_story_episode_name_id");
                                if (nullable24.HasValue) {
                                    result.event_story_episode_name_id = nullable24.Value;
                                }
                            }
                            else {
                                if ((name0 == "event_story_episode_id")) {
                                    System.Nullable<int> nullable25 = default(System.Nullable<int>);
                                    nullable25 = default(System.Nullable<int>);
                                    nullable25 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "Int32 event_story_episode_id");
                                    if (nullable25.HasValue) {
                                        result.event_story_episode_id = nullable25.Value;
                                    }
                                }
                                else {
                                    if ((name0 == "bookmark_item_id")) {
                                        System.Nullable<int> nullable26 = default(System.Nullable<int>);
                                        nullable26 = default(System.Nullable<int>);
                                        nullable26 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "Int32 bookmark_item_id");
                                        if (nullable26.HasValue) {
                                            result.bookmark_item_id = nullable26.Value;
                                        }
                                    }
                                    else {
                                        if ((name0 == "bookmark_consume_num")) {
                                            System.Nullable<int> nullable27 = default(System.Nullable<int>);
                                            nullable27 = default(System.Nullable<int>);
                                            nullable27 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject), "Int32 bookmark_consume_num");
                                            if (nullable27.HasValue) {
                                                result.bookmark_consume_num = nullable27.Value;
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
