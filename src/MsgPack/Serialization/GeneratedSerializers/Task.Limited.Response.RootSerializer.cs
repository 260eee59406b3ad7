namespace MsgPack.Serialization.GeneratedSerializers
{
    
    
    /// <summary>
    ///Serializer class for <see cref="Comm.Core.Api.Task.Limited.Response.Root"/>.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Task_Limited_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Task.Limited.Response.Root>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Task.Limited.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        ///Initializes a new instance <see cref="Comm_Core_Api_Task_Limited_Response_RootSerializer"/> class.
        ///</summary>
        ///<param name="context">Current context.</param>
        public Comm_Core_Api_Task_Limited_Response_RootSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Task.Limited.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        /// <summary>
        ///Serializes the specified object.
        ///</summary>
        ///<param name="packer">The <see cref="MsgPack.Packer"/> that stream serialization data to.</param>
        ///<param name="objectTree"><see cref="Comm.Core.Api.Task.Limited.Response.Root"/> that is serialization target.</param>
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Task.Limited.Response.Root objectTree)
        {
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, @"body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, @"dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, @"error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, @"exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, @"exception_line");
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, @"execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, @"reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, @"status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        /// <summary>
        ///Deserializes an object from the specified <see cref="MsgPack.Unpacker"/>.
        ///</summary>
        ///<param name="unpacker">The <see cref="MsgPack.Unpacker"/> that stream deserialization data from.</param>
        ///<returns>
        ///The deserialized object.
        ///</returns>
        protected override Comm.Core.Api.Task.Limited.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Task.Limited.Response.Root result = default(Comm.Core.Api.Task.Limited.Response.Root);
            result = new Comm.Core.Api.Task.Limited.Response.Root();
            if (unpacker.IsArrayHeader)
            {
                int unpackingItemsCount = 0;
                int @__mpargc = default(int);
                @__mpargc = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Task.Limited.Response.Main @__mpargv0 = default(Comm.Core.Api.Task.Limited.Response.Main);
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
                    result.body = @__mpargv0;
                }
                unpackingItemsCount = (unpackingItemsCount + 1);
                string @__mpargv1 = default(string);
                if ((unpackingItemsCount < @__mpargc))
                {
                    @__mpargv1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), @"System.String dialog_message");
                }
                if ((@__mpargv1 != null))
                {
                    result.dialog_message = @__mpargv1;
                }
                unpackingItemsCount = (unpackingItemsCount + 1);
                string @__mpargv2 = default(string);
                if ((unpackingItemsCount < @__mpargc))
                {
                    @__mpargv2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), @"System.String error_message");
                }
                if ((@__mpargv2 != null))
                {
                    result.error_message = @__mpargv2;
                }
                unpackingItemsCount = (unpackingItemsCount + 1);
                string @__mpargv3 = default(string);
                if ((unpackingItemsCount < @__mpargc))
                {
                    @__mpargv3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), @"System.String exception_file");
                }
                if ((@__mpargv3 != null))
                {
                    result.exception_file = @__mpargv3;
                }
                unpackingItemsCount = (unpackingItemsCount + 1);
                System.Nullable<int> @__mpargv4 = default(System.Nullable<int>);
                if ((unpackingItemsCount < @__mpargc))
                {
                    @__mpargv4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), "Int32 exception_line");
                }
                if ((@__mpargv4.HasValue == true))
                {
                    result.exception_line = @__mpargv4.Value;
                }
                unpackingItemsCount = (unpackingItemsCount + 1);
                string @__mpargv5 = default(string);
                if ((unpackingItemsCount < @__mpargc))
                {
                    @__mpargv5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), @"System.String execute_date");
                }
                if ((@__mpargv5 != null))
                {
                    result.execute_date = @__mpargv5;
                }
                unpackingItemsCount = (unpackingItemsCount + 1);
                string @__mpargv6 = default(string);
                if ((unpackingItemsCount < @__mpargc))
                {
                    @__mpargv6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), @"System.String reason_phrase");
                }
                if ((@__mpargv6 != null))
                {
                    result.reason_phrase = @__mpargv6;
                }
                unpackingItemsCount = (unpackingItemsCount + 1);
                System.Nullable<int> @__mpargv7 = default(System.Nullable<int>);
                if ((unpackingItemsCount < @__mpargc))
                {
                    @__mpargv7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), "Int32 status_code");
                }
                if ((@__mpargv7.HasValue == true))
                {
                    result.status_code = @__mpargv7.Value;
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
                    @__mpunpackedMemberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), "MemberName");
                    if ((@__mpunpackedMemberName != null))
                    {
                        @__mpmemberName = @__mpunpackedMemberName;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((@__mpmemberName == "status_code"))
                    {
                        System.Nullable<int> @__mpunpacked0 = default(System.Nullable<int>);
                        @__mpunpacked0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), "Int32 status_code");
                        if ((@__mpunpacked0.HasValue == true))
                        {
                            result.status_code = @__mpunpacked0.Value;
                        }
                    }
                    else
                    {
                        if ((@__mpmemberName == "reason_phrase"))
                        {
                            string @__mpunpacked1 = default(string);
                            @__mpunpacked1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), @"System.String reason_phrase");
                            if ((@__mpunpacked1 != null))
                            {
                                result.reason_phrase = @__mpunpacked1;
                            }
                        }
                        else
                        {
                            if ((@__mpmemberName == "execute_date"))
                            {
                                string @__mpunpacked2 = default(string);
                                @__mpunpacked2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), @"System.String execute_date");
                                if ((@__mpunpacked2 != null))
                                {
                                    result.execute_date = @__mpunpacked2;
                                }
                            }
                            else
                            {
                                if ((@__mpmemberName == "exception_line"))
                                {
                                    System.Nullable<int> @__mpunpacked3 = default(System.Nullable<int>);
                                    @__mpunpacked3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), "Int32 exception_line");
                                    if ((@__mpunpacked3.HasValue == true))
                                    {
                                        result.exception_line = @__mpunpacked3.Value;
                                    }
                                }
                                else
                                {
                                    if ((@__mpmemberName == "exception_file"))
                                    {
                                        string @__mpunpacked4 = default(string);
                                        @__mpunpacked4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), @"System.String exception_file");
                                        if ((@__mpunpacked4 != null))
                                        {
                                            result.exception_file = @__mpunpacked4;
                                        }
                                    }
                                    else
                                    {
                                        if ((@__mpmemberName == "error_message"))
                                        {
                                            string @__mpunpacked5 = default(string);
                                            @__mpunpacked5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), @"System.String error_message");
                                            if ((@__mpunpacked5 != null))
                                            {
                                                result.error_message = @__mpunpacked5;
                                            }
                                        }
                                        else
                                        {
                                            if ((@__mpmemberName == "dialog_message"))
                                            {
                                                string @__mpunpacked6 = default(string);
                                                @__mpunpacked6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Limited.Response.Root), @"System.String dialog_message");
                                                if ((@__mpunpacked6 != null))
                                                {
                                                    result.dialog_message = @__mpunpacked6;
                                                }
                                            }
                                            else
                                            {
                                                if ((@__mpmemberName == "body"))
                                                {
                                                    Comm.Core.Api.Task.Limited.Response.Main @__mpunpacked7 = default(Comm.Core.Api.Task.Limited.Response.Main);
                                                    if ((unpacker.Read() == false))
                                                    {
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false)))
                                                    {
                                                        @__mpunpacked7 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else
                                                    {
                                                        MsgPack.Unpacker @__mpunpackedSubtree = default(MsgPack.Unpacker);
                                                        @__mpunpackedSubtree = unpacker.ReadSubtree();
                                                        try
                                                        {
                                                            @__mpunpacked7 = this._serializer1.UnpackFrom(@__mpunpackedSubtree);
                                                        }
                                                        finally
                                                        {
                                                            if ((@__mpunpackedSubtree != null))
                                                            {
                                                                @__mpunpackedSubtree.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((@__mpunpacked7 != null))
                                                    {
                                                        result.body = @__mpunpacked7;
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
