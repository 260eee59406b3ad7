namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;

    /// <summary>
    ///		<see cref="MessagePackSerializer{T}"/> implementation for CodeDOM.
    /// </summary>
    /// <remarks>
    ///		This object supports internal works for MsgPack for CLI.
    ///		Do not use this type directly.
    /// </remarks>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Story_Event_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Story.Event.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Story_Event_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Story.Event.Request.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "event_story_episode_id");
            this._serializer1.PackTo(packer, objectTree.event_story_episode_id);
            this._serializer0.PackTo(packer, "event_story_id");
            this._serializer1.PackTo(packer, objectTree.event_story_id);
        }
        
        protected override Comm.Core.Api.Story.Event.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Story.Event.Request.Main result = default(Comm.Core.Api.Story.Event.Request.Main);
            result = new Comm.Core.Api.Story.Event.Request.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int nullableCount = default(int);
                nullableCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> transformed0 = new System.Nullable<int>();
                if ((itemsCount < nullableCount)) {
                    transformed0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Event.Request.Main), "Int32 event_story_episode_id");
                }
                if (transformed0.HasValue) {
                    result.event_story_episode_id = transformed0.Value;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> transformed1 = new System.Nullable<int>();
                if ((itemsCount < nullableCount)) {
                    transformed1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Event.Request.Main), "Int32 event_story_id");
                }
                if (transformed1.HasValue) {
                    result.event_story_id = transformed1.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int return_value0 = default(int);
                return_value0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < return_value0); i = (i + 1)) {
                    string memberName = default(string);
                    string transformed2 = default(string);
                    transformed2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Request.Main), "MemberName");
                    if ((transformed2 != null)) {
                        memberName = transformed2;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "event_story_id")) {
                        System.Nullable<int> transformed3 = new System.Nullable<int>();
                        transformed3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Event.Request.Main), "Int32 event_story_id");
                        if (transformed3.HasValue) {
                            result.event_story_id = transformed3.Value;
                        }
                    }
                    else {
                        if ((memberName == "event_story_episode_id")) {
                            System.Nullable<int> transformed4 = new System.Nullable<int>();
                            transformed4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Event.Request.Main), "Int32 event_story_episode_id");
                            if (transformed4.HasValue) {
                                result.event_story_episode_id = transformed4.Value;
                            }
                        }
                        else {
                            unpacker.Skip();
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
