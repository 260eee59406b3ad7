namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Linq;
    using MsgPack;
    using MsgPack.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Sweep_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Sweep.Request.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Lesson_Sweep_Request_MainSerializer(SerializationContext context) : 
        base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Sweep.Request.Main objectTree)
        {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "lesson_id");
            this._serializer1.PackTo(packer, objectTree.lesson_id);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
            this._serializer0.PackTo(packer, "use_deck_no");
            this._serializer1.PackTo(packer, objectTree.use_deck_no);
        }
        
        protected override Comm.Core.Api.Lesson.Sweep.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Lesson.Sweep.Request.Main result = default(Comm.Core.Api.Lesson.Sweep.Request.Main);
            result = new Comm.Core.Api.Lesson.Sweep.Request.Main();
            if (unpacker.IsArrayHeader)
            {
                int unpackingTarget_0 = 0;
                int itemsCount_0 = 0;
                itemsCount_0 = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Request.Main), "Int32 lesson_id");
                }
                if (nullable0.HasValue)
                {
                    result.lesson_id = nullable0.Value;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Request.Main), "Int32 program_id");
                }
                if (nullable1.HasValue)
                {
                    result.program_id = nullable1.Value;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Request.Main), "Int32 use_deck_no");
                }
                if (nullable2.HasValue)
                {
                    result.use_deck_no = nullable2.Value;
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
                    unpackTemp = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Request.Main), "MemberName");
                    if ((unpackTemp != null))
                    {
                        var = unpackTemp;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((var == "use_deck_no"))
                    {
                        System.Nullable<int> nullable = default(System.Nullable<int>);
                        nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Request.Main), "Int32 use_deck_no");
                        if (nullable.HasValue)
                        {
                            result.use_deck_no = nullable.Value;
                        }
                    }
                    else
                    {
                        if ((var == "program_id"))
                        {
                            System.Nullable<int> nullable = default(System.Nullable<int>);
                            nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Request.Main), "Int32 program_id");
                            if (nullable.HasValue)
                            {
                                result.program_id = nullable.Value;
                            }
                        }
                        else
                        {
                            if ((var == "lesson_id"))
                            {
                                System.Nullable<int> nullable = default(System.Nullable<int>);
                                nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Request.Main), "Int32 lesson_id");
                                if (nullable.HasValue)
                                {
                                    result.lesson_id = nullable.Value;
                                }
                            }
                            else
                            {
                                unpacker.Skip();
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
