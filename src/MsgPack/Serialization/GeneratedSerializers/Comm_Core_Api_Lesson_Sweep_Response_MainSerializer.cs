namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Linq;
    using MsgPack;
    using MsgPack.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Sweep_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Sweep.Response.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        private MessagePackSerializer<global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject> _serializer3;
        
        private MessagePackSerializer<int> _serializer4;
        
        public Comm_Core_Api_Lesson_Sweep_Response_MainSerializer(SerializationContext context) : 
        base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
            PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject>(schema3);
            PolymorphismSchema schema4 = default(PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<int>(schema4);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Sweep.Response.Main objectTree)
        {
            packer.PackMapHeader(5);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "lesson_clear");
            this._serializer2.PackTo(packer, objectTree.lesson_clear);
            this._serializer0.PackTo(packer, "rank_up");
            this._serializer2.PackTo(packer, objectTree.rank_up);
            this._serializer0.PackTo(packer, "rank_up_event_info");
            this._serializer3.PackTo(packer, objectTree.rank_up_event_info);
            this._serializer0.PackTo(packer, "rank_up_flag");
            this._serializer4.PackTo(packer, objectTree.rank_up_flag);
        }
        
        protected override Comm.Core.Api.Lesson.Sweep.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Lesson.Sweep.Response.Main result = default(Comm.Core.Api.Lesson.Sweep.Response.Main);
            result = new Comm.Core.Api.Lesson.Sweep.Response.Main();
            if (unpacker.IsArrayHeader)
            {
                int unpackingTarget_0 = 0;
                int itemsCount_0 = 0;
                itemsCount_0 = UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable3 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable3 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            nullable3 = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally
                        {
                            if ((subtreeUnpacker != null))
                            {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable3 != null))
                {
                    result.item_save_info = nullable3;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable4 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable4 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            nullable4 = this._serializer2.UnpackFrom(subtreeUnpacker);
                        }
                        finally
                        {
                            if ((subtreeUnpacker != null))
                            {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable4 != null))
                {
                    result.lesson_clear = nullable4;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable5 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable5 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            nullable5 = this._serializer2.UnpackFrom(subtreeUnpacker);
                        }
                        finally
                        {
                            if ((subtreeUnpacker != null))
                            {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable5 != null))
                {
                    result.rank_up = nullable5;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject nullable6 = default(global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable6 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            nullable6 = this._serializer3.UnpackFrom(subtreeUnpacker);
                        }
                        finally
                        {
                            if ((subtreeUnpacker != null))
                            {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable6 != null))
                {
                    result.rank_up_event_info = nullable6;
                }
                unpackingTarget_0 = (unpackingTarget_0 + 1);
                System.Nullable<int> nullable7 = default(System.Nullable<int>);
                if ((unpackingTarget_0 < itemsCount_0))
                {
                    nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Main), "Int32 rank_up_flag");
                }
                if (nullable7.HasValue)
                {
                    result.rank_up_flag = nullable7.Value;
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
                    unpackTemp = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Main), "MemberName");
                    if ((unpackTemp != null))
                    {
                        var = unpackTemp;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((var == "rank_up_flag"))
                    {
                        System.Nullable<int> nullable = default(System.Nullable<int>);
                        nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Sweep.Response.Main), "Int32 rank_up_flag");
                        if (nullable.HasValue)
                        {
                            result.rank_up_flag = nullable.Value;
                        }
                    }
                    else
                    {
                        if ((var == "rank_up_event_info"))
                        {
                            global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject nullable = default(global::Comm.Core.Api.Lesson.Sweep.Response.RankUpEventInfo.RankUpEventInfoObject);
                            if ((unpacker.Read() == false))
                            {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                nullable = this._serializer3.UnpackFrom(unpacker);
                            }
                            else
                            {
                                global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                                subtreeUnpacker = unpacker.ReadSubtree();
                                try
                                {
                                    nullable = this._serializer3.UnpackFrom(subtreeUnpacker);
                                }
                                finally
                                {
                                    if ((subtreeUnpacker != null))
                                    {
                                        subtreeUnpacker.Dispose();
                                    }
                                }
                            }
                            if ((nullable != null))
                            {
                                result.rank_up_event_info = nullable;
                            }
                        }
                        else
                        {
                            if ((var == "rank_up"))
                            {
                                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                if ((unpacker.Read() == false))
                                {
                                    throw SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    nullable = this._serializer2.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                                    subtreeUnpacker = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable = this._serializer2.UnpackFrom(subtreeUnpacker);
                                    }
                                    finally
                                    {
                                        if ((subtreeUnpacker != null))
                                        {
                                            subtreeUnpacker.Dispose();
                                        }
                                    }
                                }
                                if ((nullable != null))
                                {
                                    result.rank_up = nullable;
                                }
                            }
                            else
                            {
                                if ((var == "lesson_clear"))
                                {
                                    global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                    if ((unpacker.Read() == false))
                                    {
                                        throw SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader == false) 
                                                && (unpacker.IsMapHeader == false)))
                                    {
                                        nullable = this._serializer2.UnpackFrom(unpacker);
                                    }
                                    else
                                    {
                                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                                        subtreeUnpacker = unpacker.ReadSubtree();
                                        try
                                        {
                                            nullable = this._serializer2.UnpackFrom(subtreeUnpacker);
                                        }
                                        finally
                                        {
                                            if ((subtreeUnpacker != null))
                                            {
                                                subtreeUnpacker.Dispose();
                                            }
                                        }
                                    }
                                    if ((nullable != null))
                                    {
                                        result.lesson_clear = nullable;
                                    }
                                }
                                else
                                {
                                    if ((var == "item_save_info"))
                                    {
                                        global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                                        if ((unpacker.Read() == false))
                                        {
                                            throw SerializationExceptions.NewMissingItem(i);
                                        }
                                        if (((unpacker.IsArrayHeader == false) 
                                                    && (unpacker.IsMapHeader == false)))
                                        {
                                            nullable = this._serializer1.UnpackFrom(unpacker);
                                        }
                                        else
                                        {
                                            global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                                            subtreeUnpacker = unpacker.ReadSubtree();
                                            try
                                            {
                                                nullable = this._serializer1.UnpackFrom(subtreeUnpacker);
                                            }
                                            finally
                                            {
                                                if ((subtreeUnpacker != null))
                                                {
                                                    subtreeUnpacker.Dispose();
                                                }
                                            }
                                        }
                                        if ((nullable != null))
                                        {
                                            result.item_save_info = nullable;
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
