namespace MsgPack.Serialization.GeneratedSerializers
{
    
    
    /// <summary>
    ///Serializer class for <see cref="Comm.Core.Api.Task.Rookie.Response.Main"/>.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Task_Rookie_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Task.Rookie.Response.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        private MessagePackSerializer<int> _serializer3;
        
        /// <summary>
        ///Initializes a new instance <see cref="Comm_Core_Api_Task_Rookie_Response_MainSerializer"/> class.
        ///</summary>
        ///<param name="context">Current context.</param>
        public Comm_Core_Api_Task_Rookie_Response_MainSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
            PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<int>(schema3);
        }
        
        /// <summary>
        ///Serializes the specified object.
        ///</summary>
        ///<param name="packer">The <see cref="MsgPack.Packer"/> that stream serialization data to.</param>
        ///<param name="objectTree"><see cref="Comm.Core.Api.Task.Rookie.Response.Main"/> that is serialization target.</param>
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Task.Rookie.Response.Main objectTree)
        {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, @"item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, @"task_rookie_achievement");
            this._serializer2.PackTo(packer, objectTree.task_rookie_achievement);
            this._serializer0.PackTo(packer, @"task_rookie_all_achievement");
            this._serializer2.PackTo(packer, objectTree.task_rookie_all_achievement);
            this._serializer0.PackTo(packer, @"task_rookie_banner_type");
            this._serializer3.PackTo(packer, objectTree.task_rookie_banner_type);
        }
        
        /// <summary>
        ///Deserializes an object from the specified <see cref="MsgPack.Unpacker"/>.
        ///</summary>
        ///<param name="unpacker">The <see cref="MsgPack.Unpacker"/> that stream deserialization data from.</param>
        ///<returns>
        ///The deserialized object.
        ///</returns>
        protected override Comm.Core.Api.Task.Rookie.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Task.Rookie.Response.Main result = default(Comm.Core.Api.Task.Rookie.Response.Main);
            result = new Comm.Core.Api.Task.Rookie.Response.Main();
            if (unpacker.IsArrayHeader)
            {
                int unpackingItemsCount = 0;
                int @__mpargc = default(int);
                @__mpargc = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject @__mpargv0 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((unpackingItemsCount < @__mpargc))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        @__mpargv0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker @__mpargv0Subtree = default(MsgPack.Unpacker);
                        @__mpargv0Subtree = unpacker.ReadSubtree();
                        try
                        {
                            @__mpargv0 = this._serializer1.UnpackFrom(@__mpargv0Subtree);
                        }
                        finally
                        {
                            if ((@__mpargv0Subtree != null))
                            {
                                @__mpargv0Subtree.Dispose();
                            }
                        }
                    }
                }
                if ((@__mpargv0 != null))
                {
                    result.item_save_info = @__mpargv0;
                }
                unpackingItemsCount = (unpackingItemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject @__mpargv1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((unpackingItemsCount < @__mpargc))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        @__mpargv1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker @__mpargv1Subtree = default(MsgPack.Unpacker);
                        @__mpargv1Subtree = unpacker.ReadSubtree();
                        try
                        {
                            @__mpargv1 = this._serializer2.UnpackFrom(@__mpargv1Subtree);
                        }
                        finally
                        {
                            if ((@__mpargv1Subtree != null))
                            {
                                @__mpargv1Subtree.Dispose();
                            }
                        }
                    }
                }
                if ((@__mpargv1 != null))
                {
                    result.task_rookie_achievement = @__mpargv1;
                }
                unpackingItemsCount = (unpackingItemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject @__mpargv2 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((unpackingItemsCount < @__mpargc))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        @__mpargv2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker @__mpargv2Subtree = default(MsgPack.Unpacker);
                        @__mpargv2Subtree = unpacker.ReadSubtree();
                        try
                        {
                            @__mpargv2 = this._serializer2.UnpackFrom(@__mpargv2Subtree);
                        }
                        finally
                        {
                            if ((@__mpargv2Subtree != null))
                            {
                                @__mpargv2Subtree.Dispose();
                            }
                        }
                    }
                }
                if ((@__mpargv2 != null))
                {
                    result.task_rookie_all_achievement = @__mpargv2;
                }
                unpackingItemsCount = (unpackingItemsCount + 1);
                System.Nullable<int> @__mpargv3 = default(System.Nullable<int>);
                if ((unpackingItemsCount < @__mpargc))
                {
                    @__mpargv3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Task.Rookie.Response.Main), "Int32 task_rookie_banner_type");
                }
                if ((@__mpargv3.HasValue == true))
                {
                    result.task_rookie_banner_type = @__mpargv3.Value;
                }
                unpackingItemsCount = (unpackingItemsCount + 1);
            }
            else
            {
                int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string @__mpmemberName = default(string);
                    string @__mpunpackedMemberName = default(string);
                    @__mpunpackedMemberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Rookie.Response.Main), "MemberName");
                    if ((@__mpunpackedMemberName != null))
                    {
                        @__mpmemberName = @__mpunpackedMemberName;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((@__mpmemberName == "task_rookie_banner_type"))
                    {
                        System.Nullable<int> @__mpunpacked0 = default(System.Nullable<int>);
                        @__mpunpacked0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Task.Rookie.Response.Main), "Int32 task_rookie_banner_type");
                        if ((@__mpunpacked0.HasValue == true))
                        {
                            result.task_rookie_banner_type = @__mpunpacked0.Value;
                        }
                    }
                    else
                    {
                        if ((@__mpmemberName == "task_rookie_all_achievement"))
                        {
                            Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject @__mpunpacked1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                            if ((unpacker.Read() == false))
                            {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                @__mpunpacked1 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker @__mpunpackedSubtree = default(MsgPack.Unpacker);
                                @__mpunpackedSubtree = unpacker.ReadSubtree();
                                try
                                {
                                    @__mpunpacked1 = this._serializer2.UnpackFrom(@__mpunpackedSubtree);
                                }
                                finally
                                {
                                    if ((@__mpunpackedSubtree != null))
                                    {
                                        @__mpunpackedSubtree.Dispose();
                                    }
                                }
                            }
                            if ((@__mpunpacked1 != null))
                            {
                                result.task_rookie_all_achievement = @__mpunpacked1;
                            }
                        }
                        else
                        {
                            if ((@__mpmemberName == "task_rookie_achievement"))
                            {
                                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject @__mpunpacked2 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                if ((unpacker.Read() == false))
                                {
                                    throw SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    @__mpunpacked2 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker @__mpunpackedSubtree = default(MsgPack.Unpacker);
                                    @__mpunpackedSubtree = unpacker.ReadSubtree();
                                    try
                                    {
                                        @__mpunpacked2 = this._serializer2.UnpackFrom(@__mpunpackedSubtree);
                                    }
                                    finally
                                    {
                                        if ((@__mpunpackedSubtree != null))
                                        {
                                            @__mpunpackedSubtree.Dispose();
                                        }
                                    }
                                }
                                if ((@__mpunpacked2 != null))
                                {
                                    result.task_rookie_achievement = @__mpunpacked2;
                                }
                            }
                            else
                            {
                                if ((@__mpmemberName == "item_save_info"))
                                {
                                    Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject @__mpunpacked3 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                                    if ((unpacker.Read() == false))
                                    {
                                        throw SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader == false) 
                                                && (unpacker.IsMapHeader == false)))
                                    {
                                        @__mpunpacked3 = this._serializer1.UnpackFrom(unpacker);
                                    }
                                    else
                                    {
                                        MsgPack.Unpacker @__mpunpackedSubtree = default(MsgPack.Unpacker);
                                        @__mpunpackedSubtree = unpacker.ReadSubtree();
                                        try
                                        {
                                            @__mpunpacked3 = this._serializer1.UnpackFrom(@__mpunpackedSubtree);
                                        }
                                        finally
                                        {
                                            if ((@__mpunpackedSubtree != null))
                                            {
                                                @__mpunpackedSubtree.Dispose();
                                            }
                                        }
                                    }
                                    if ((@__mpunpacked3 != null))
                                    {
                                        result.item_save_info = @__mpunpacked3;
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
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if ((condition == true))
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
