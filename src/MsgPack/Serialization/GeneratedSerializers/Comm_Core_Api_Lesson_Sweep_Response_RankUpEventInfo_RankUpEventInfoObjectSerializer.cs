namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Linq;
    using MsgPack;
    using MsgPack.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Sweep_Response_RankUpEventInfo_RankUpEventInfoObjectSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Lesson_Sweep_Response_RankUpEventInfo_RankUpEventInfoObjectSerializer(SerializationContext context) : 
        base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject objectTree)
        {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "friend_open_flag");
            this._serializer1.PackTo(packer, objectTree.friend_open_flag);
            this._serializer0.PackTo(packer, "program_open_flag");
            this._serializer1.PackTo(packer, objectTree.program_open_flag);
            this._serializer0.PackTo(packer, "spot_open_flag");
            this._serializer1.PackTo(packer, objectTree.spot_open_flag);
            this._serializer0.PackTo(packer, "story_open_flag");
            this._serializer1.PackTo(packer, objectTree.story_open_flag);
        }
        
        protected override Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject result = default(Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject);
            result = new Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject();
            if (unpacker.IsArrayHeader)
            {
                int unpackingTarget_0 = 0;
                int itemsCount_0 = 0;
                itemsCount_0 = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 friend_open_flag");
                }
                if (nullable0.HasValue)
                {
                    result.friend_open_flag = nullable0.Value;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 program_open_flag");
                }
                if (nullable1.HasValue)
                {
                    result.program_open_flag = nullable1.Value;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 spot_open_flag");
                }
                if (nullable2.HasValue)
                {
                    result.spot_open_flag = nullable2.Value;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 story_open_flag");
                }
                if (nullable3.HasValue)
                {
                    result.story_open_flag = nullable3.Value;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                return result;
            }
            else
            {
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string var = default(string);
                    string unpackTemp = default(string);
                    unpackTemp = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject), "MemberName");
                    if ((unpackTemp != null))
                    {
                        var = unpackTemp;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((var == "story_open_flag"))
                    {
                        System.Nullable<int> nullable = default(System.Nullable<int>);
                        nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 story_open_flag");
                        if (nullable.HasValue)
                        {
                            result.story_open_flag = nullable.Value;
                        }
                    }
                    else
                    {
                        if ((var == "spot_open_flag"))
                        {
                            System.Nullable<int> nullable = default(System.Nullable<int>);
                            nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 spot_open_flag");
                            if (nullable.HasValue)
                            {
                                result.spot_open_flag = nullable.Value;
                            }
                        }
                        else
                        {
                            if ((var == "program_open_flag"))
                            {
                                System.Nullable<int> nullable = default(System.Nullable<int>);
                                nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 program_open_flag");
                                if (nullable.HasValue)
                                {
                                    result.program_open_flag = nullable.Value;
                                }
                            }
                            else
                            {
                                if ((var == "friend_open_flag"))
                                {
                                    System.Nullable<int> nullable = default(System.Nullable<int>);
                                    nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 friend_open_flag");
                                    if (nullable.HasValue)
                                    {
                                        result.friend_open_flag = nullable.Value;
                                    }
                                }
                                else
                                {
                                    unpacker.Skip();
                                }
                            }
                        }
                    }
                }
                return result;
            }
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }
    }
}
