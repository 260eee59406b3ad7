namespace MsgPack.Serialization.GeneratedSerializers
{
    
    
    /// <summary>
    ///Serializer class for <see cref="Comm.Core.Api.Task.Limited.Request.Main"/>.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Task_Limited_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Task.Limited.Request.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int[]> _serializer1;
        
        /// <summary>
        ///Initializes a new instance <see cref="Comm_Core_Api_Task_Limited_Request_MainSerializer"/> class.
        ///</summary>
        ///<param name="context">Current context.</param>
        public Comm_Core_Api_Task_Limited_Request_MainSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int[]>(schema1);
        }
        
        /// <summary>
        ///Serializes the specified object.
        ///</summary>
        ///<param name="packer">The <see cref="MsgPack.Packer"/> that stream serialization data to.</param>
        ///<param name="objectTree"><see cref="Comm.Core.Api.Task.Limited.Request.Main"/> that is serialization target.</param>
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Task.Limited.Request.Main objectTree)
        {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, @"task_limited_id_list");
            this._serializer1.PackTo(packer, objectTree.task_limited_id_list);
        }
        
        /// <summary>
        ///Deserializes an object from the specified <see cref="MsgPack.Unpacker"/>.
        ///</summary>
        ///<param name="unpacker">The <see cref="MsgPack.Unpacker"/> that stream deserialization data from.</param>
        ///<returns>
        ///The deserialized object.
        ///</returns>
        protected override Comm.Core.Api.Task.Limited.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Task.Limited.Request.Main result = default(Comm.Core.Api.Task.Limited.Request.Main);
            result = new Comm.Core.Api.Task.Limited.Request.Main();
            if (unpacker.IsArrayHeader)
            {
                int unpackingItemsCount = 0;
                int @__mpargc = default(int);
                @__mpargc = UnpackHelpers.GetItemsCount(unpacker);
                int[] @__mpargv0 = default(int[]);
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
                    result.task_limited_id_list = @__mpargv0;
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
                    @__mpunpackedMemberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Limited.Request.Main), "MemberName");
                    if ((@__mpunpackedMemberName != null))
                    {
                        @__mpmemberName = @__mpunpackedMemberName;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((@__mpmemberName == "task_limited_id_list"))
                    {
                        int[] @__mpunpacked0 = default(int[]);
                        if ((unpacker.Read() == false))
                        {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            @__mpunpacked0 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker @__mpunpackedSubtree = default(MsgPack.Unpacker);
                            @__mpunpackedSubtree = unpacker.ReadSubtree();
                            try
                            {
                                @__mpunpacked0 = this._serializer1.UnpackFrom(@__mpunpackedSubtree);
                            }
                            finally
                            {
                                if ((@__mpunpackedSubtree != null))
                                {
                                    @__mpunpackedSubtree.Dispose();
                                }
                            }
                        }
                        if ((@__mpunpacked0 != null))
                        {
                            result.task_limited_id_list = @__mpunpacked0;
                        }
                    }
                    else
                    {
                        unpacker.Skip();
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
