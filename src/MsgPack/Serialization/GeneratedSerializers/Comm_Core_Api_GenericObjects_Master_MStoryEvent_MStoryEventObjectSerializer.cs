namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MStoryEvent_MStoryEventObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_Master_MStoryEvent_MStoryEventObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "bookmark_open_flag");
            this._serializer1.PackTo(packer, objectTree.bookmark_open_flag);
            this._serializer0.PackTo(packer, "event_story_id");
            this._serializer1.PackTo(packer, objectTree.event_story_id);
            this._serializer0.PackTo(packer, "event_story_name_id");
            this._serializer1.PackTo(packer, objectTree.event_story_name_id);
            this._serializer0.PackTo(packer, "op_date");
            this._serializer0.PackTo(packer, objectTree.op_date);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject result = default(Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject);
            result = new Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject();
            if (unpacker.IsArrayHeader) {
                int nRead0 = default(int);
                nRead0 = 0;
                int nLength0 = default(int);
                nLength0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable5 = default(System.Nullable<int>);
                nullable5 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject), "Int32 bookmark_open_flag");
                }
                if (nullable5.HasValue) {
                    result.bookmark_open_flag = nullable5.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable8 = default(System.Nullable<int>);
                nullable8 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject), "Int32 event_story_id");
                }
                if (nullable8.HasValue) {
                    result.event_story_id = nullable8.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable11 = default(System.Nullable<int>);
                nullable11 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject), "Int32 event_story_name_id");
                }
                if (nullable11.HasValue) {
                    result.event_story_name_id = nullable11.Value;
                }
                nRead0 = (nRead0 + 1);
                string tmp14 = default(string);
                tmp14 = default(string);
                if ((nRead0 < nLength0)) {
                    tmp14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject), "System.String op_date");
                }
                if ((tmp14 != null)) {
                    result.op_date = tmp14;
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
                    tmp15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject), "MemberName");
                    if ((tmp15 != null)) {
                        name0 = tmp15;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name0 == "op_date")) {
                        string tmp16 = default(string);
                        tmp16 = default(string);
                        tmp16 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject), "System.String op_date");
                        if ((tmp16 != null)) {
                            result.op_date = tmp16;
                        }
                    }
                    else {
                        if ((name0 == "event_story_name_id")) {
                            System.Nullable<int> nullable17 = default(System.Nullable<int>);
                            nullable17 = default(System.Nullable<int>);
                            nullable17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject), "Int32 event_story_name_id");
                            if (nullable17.HasValue) {
                                result.event_story_name_id = nullable17.Value;
                            }
                        }
                        else {
                            if ((name0 == "event_story_id")) {
                                System.Nullable<int> nullable18 = default(System.Nullable<int>);
                                nullable18 = default(System.Nullable<int>);
                                nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject), "Int32 event_story_id");
                                if (nullable18.HasValue) {
                                    result.event_story_id = nullable18.Value;
                                }
                            }
                            else {
                                if ((name0 == "bookmark_open_flag")) {
                                    System.Nullable<int> nullable19 = default(System.Nullable<int>);
                                    nullable19 = default(System.Nullable<int>);
                                    nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject), "Int32 bookmark_open_flag");
                                    if (nullable19.HasValue) {
                                        result.bookmark_open_flag = nullable19.Value;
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
