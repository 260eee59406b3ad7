#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MStoryProgramLessonEpisode_MStoryProgramLessonEpisodeObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_Master_MStoryProgramLessonEpisode_MStoryProgramLessonEpisodeObjectSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject objectTree) {
            packer.PackMapHeader(6);
            this._serializer0.PackTo(packer, "chara_id");
            this._serializer1.PackTo(packer, objectTree.chara_id);
            this._serializer0.PackTo(packer, "lesson_episode_id");
            this._serializer1.PackTo(packer, objectTree.lesson_episode_id);
            this._serializer0.PackTo(packer, "lesson_episode_name_id");
            this._serializer1.PackTo(packer, objectTree.lesson_episode_name_id);
            this._serializer0.PackTo(packer, "lesson_id");
            this._serializer1.PackTo(packer, objectTree.lesson_id);
            this._serializer0.PackTo(packer, "op_date");
            this._serializer0.PackTo(packer, objectTree.op_date);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject result = default(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject);
            result = new Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject();
            if (unpacker.IsArrayHeader) {
                int unpackingIndex = default(int);
                unpackingIndex = 0;
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                nullable0 = default(System.Nullable<int>);
                if ((unpackingIndex < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "Int32 chara_id");
                }
                if (nullable0.HasValue) {
                    result.chara_id = nullable0.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = default(System.Nullable<int>);
                if ((unpackingIndex < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "Int32 lesson_episode_id");
                }
                if (nullable1.HasValue) {
                    result.lesson_episode_id = nullable1.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = default(System.Nullable<int>);
                if ((unpackingIndex < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "Int32 lesson_episode_name_id");
                }
                if (nullable2.HasValue) {
                    result.lesson_episode_name_id = nullable2.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                nullable3 = default(System.Nullable<int>);
                if ((unpackingIndex < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "Int32 lesson_id");
                }
                if (nullable3.HasValue) {
                    result.lesson_id = nullable3.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
                string nullable4 = default(string);
                nullable4 = default(string);
                if ((unpackingIndex < itemsCount)) {
                    nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "System.String op_date");
                }
                if ((nullable4 != null)) {
                    result.op_date = nullable4;
                }
                unpackingIndex = (unpackingIndex + 1);
                System.Nullable<int> nullable5 = default(System.Nullable<int>);
                nullable5 = default(System.Nullable<int>);
                if ((unpackingIndex < itemsCount)) {
                    nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "Int32 program_id");
                }
                if (nullable5.HasValue) {
                    result.program_id = nullable5.Value;
                }
                unpackingIndex = (unpackingIndex + 1);
            }
            else {
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (
                ; (0 < itemsCount); 
                itemsCount = (itemsCount - 1)) {
                    string unpackedOptional = default(string);
                    string nullable6 = default(string);
                    nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "MemberName");
                    if ((nullable6 != null)) {
                        unpackedOptional = nullable6;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    switch (unpackedOptional) {
                        case "program_id":
                            System.Nullable<int> nullable7 = default(System.Nullable<int>);
                            nullable7 = default(System.Nullable<int>);
                            nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "Int32 program_id");
                            if (nullable7.HasValue) {
                                result.program_id = nullable7.Value;
                            }
                            break;
                        case "op_date":
                            string nullable8 = default(string);
                            nullable8 = default(string);
                            nullable8 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "System.String op_date");
                            if ((nullable8 != null)) {
                                result.op_date = nullable8;
                            }
                            break;
                        case "lesson_id":
                            System.Nullable<int> nullable9 = default(System.Nullable<int>);
                            nullable9 = default(System.Nullable<int>);
                            nullable9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "Int32 lesson_id");
                            if (nullable9.HasValue) {
                                result.lesson_id = nullable9.Value;
                            }
                            break;
                        case "lesson_episode_name_id":
                            System.Nullable<int> nullable10 = default(System.Nullable<int>);
                            nullable10 = default(System.Nullable<int>);
                            nullable10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "Int32 lesson_episode_name_id");
                            if (nullable10.HasValue) {
                                result.lesson_episode_name_id = nullable10.Value;
                            }
                            break;
                        case "lesson_episode_id":
                            System.Nullable<int> nullable11 = default(System.Nullable<int>);
                            nullable11 = default(System.Nullable<int>);
                            nullable11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "Int32 lesson_episode_id");
                            if (nullable11.HasValue) {
                                result.lesson_episode_id = nullable11.Value;
                            }
                            break;
                        case "chara_id":
                            System.Nullable<int> nullable12 = default(System.Nullable<int>);
                            nullable12 = default(System.Nullable<int>);
                            nullable12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject), "Int32 chara_id");
                            if (nullable12.HasValue) {
                                result.chara_id = nullable12.Value;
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
