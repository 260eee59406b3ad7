namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Title_Equipment_Response_RootSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Title.Equipment.Response.Root>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Title.Equipment.Response.Main> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Title_Equipment_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Title.Equipment.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Title.Equipment.Response.Root objectTree)
        {
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        protected override Comm.Core.Api.Title.Equipment.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Title.Equipment.Response.Root result = default(Comm.Core.Api.Title.Equipment.Response.Root);
            result = new Comm.Core.Api.Title.Equipment.Response.Root();
            if (unpacker.IsArrayHeader)
            {
                int i = 0;
                i = 0;
                int unpackerItemsCount = 0;
                unpackerItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                #region -- Fields deserialization (Array) --
                Comm.Core.Api.Title.Equipment.Response.Main l = default(Comm.Core.Api.Title.Equipment.Response.Main);
                l = null;
                if ((i < unpackerItemsCount))
                {
                    if (unpacker.Read())
                    {
                        if (((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)))
                        {
                            l = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker l_objectUnpacker = default(MsgPack.Unpacker);
                            l_objectUnpacker = null;
                            l_objectUnpacker = unpacker.ReadSubtree();
                            try
                            {
                                l = this._serializer1.UnpackFrom(l_objectUnpacker);
                            }
                            finally
                            {
                                if ((l_objectUnpacker != null))
                                {
                                    l_objectUnpacker.Dispose();
                                }
                            }
                        }
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                }
                if ((l != null))
                {
                    result.body = l;
                }
                i = (i + 1);
                string str0 = default(string);
                str0 = null;
                if ((i < unpackerItemsCount))
                {
                    str0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "System.String dialog_message");
                }
                if ((str0 != null))
                {
                    result.dialog_message = str0;
                }
                i = (i + 1);
                string str1 = default(string);
                str1 = null;
                if ((i < unpackerItemsCount))
                {
                    str1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "System.String error_message");
                }
                if ((str1 != null))
                {
                    result.error_message = str1;
                }
                i = (i + 1);
                string str2 = default(string);
                str2 = null;
                if ((i < unpackerItemsCount))
                {
                    str2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "System.String exception_file");
                }
                if ((str2 != null))
                {
                    result.exception_file = str2;
                }
                i = (i + 1);
                System.Nullable<int> i0 = default(System.Nullable<int>);
                i0 = new System.Nullable<int>();
                if ((i < unpackerItemsCount))
                {
                    i0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "Int32 exception_line");
                }
                if ((i0.HasValue == true))
                {
                    result.exception_line = ((int)(i0));
                }
                i = (i + 1);
                string str3 = default(string);
                str3 = null;
                if ((i < unpackerItemsCount))
                {
                    str3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "System.String execute_date");
                }
                if ((str3 != null))
                {
                    result.execute_date = str3;
                }
                i = (i + 1);
                string str4 = default(string);
                str4 = null;
                if ((i < unpackerItemsCount))
                {
                    str4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "System.String reason_phrase");
                }
                if ((str4 != null))
                {
                    result.reason_phrase = str4;
                }
                i = (i + 1);
                System.Nullable<int> i1 = default(System.Nullable<int>);
                i1 = new System.Nullable<int>();
                if ((i < unpackerItemsCount))
                {
                    i1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "Int32 status_code");
                }
                if ((i1.HasValue == true))
                {
                    result.status_code = ((int)(i1));
                }
                i = (i + 1);
                #endregion
            }
            else
            {
                int unpackerItemsCount0 = 0;
                unpackerItemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i2 = 0;
                for (
                ; (i2 < unpackerItemsCount0); 
                i2 = (i2 + 1))
                {
                    string l0 = default(string);
                    l0 = null;
                    string str5 = default(string);
                    str5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "MemberName");
                    if ((str5 != null))
                    {
                        l0 = str5;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((l0 == "status_code"))
                    {
                        System.Nullable<int> i3 = default(System.Nullable<int>);
                        i3 = new System.Nullable<int>();
                        i3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "Int32 status_code");
                        if ((i3.HasValue == true))
                        {
                            result.status_code = ((int)(i3));
                        }
                        continue;
                    }
                    if ((l0 == "reason_phrase"))
                    {
                        string str6 = default(string);
                        str6 = null;
                        str6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "System.String reason_phrase");
                        if ((str6 != null))
                        {
                            result.reason_phrase = str6;
                        }
                        continue;
                    }
                    if ((l0 == "execute_date"))
                    {
                        string str7 = default(string);
                        str7 = null;
                        str7 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "System.String execute_date");
                        if ((str7 != null))
                        {
                            result.execute_date = str7;
                        }
                        continue;
                    }
                    if ((l0 == "exception_line"))
                    {
                        System.Nullable<int> i4 = default(System.Nullable<int>);
                        i4 = new System.Nullable<int>();
                        i4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "Int32 exception_line");
                        if ((i4.HasValue == true))
                        {
                            result.exception_line = ((int)(i4));
                        }
                        continue;
                    }
                    if ((l0 == "exception_file"))
                    {
                        string str8 = default(string);
                        str8 = null;
                        str8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "System.String exception_file");
                        if ((str8 != null))
                        {
                            result.exception_file = str8;
                        }
                        continue;
                    }
                    if ((l0 == "error_message"))
                    {
                        string str9 = default(string);
                        str9 = null;
                        str9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "System.String error_message");
                        if ((str9 != null))
                        {
                            result.error_message = str9;
                        }
                        continue;
                    }
                    if ((l0 == "dialog_message"))
                    {
                        string stra = default(string);
                        stra = null;
                        stra = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Root), "System.String dialog_message");
                        if ((stra != null))
                        {
                            result.dialog_message = stra;
                        }
                        continue;
                    }
                    if ((l0 == "body"))
                    {
                        Comm.Core.Api.Title.Equipment.Response.Main l1 = default(Comm.Core.Api.Title.Equipment.Response.Main);
                        l1 = null;
                        if (unpacker.Read())
                        {
                            if (((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)))
                            {
                                l1 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker l1_objectUnpacker = default(MsgPack.Unpacker);
                                l1_objectUnpacker = null;
                                l1_objectUnpacker = unpacker.ReadSubtree();
                                try
                                {
                                    l1 = this._serializer1.UnpackFrom(l1_objectUnpacker);
                                }
                                finally
                                {
                                    if ((l1_objectUnpacker != null))
                                    {
                                        l1_objectUnpacker.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i2);
                        }
                        if ((l1 != null))
                        {
                            result.body = l1;
                        }
                        continue;
                    }
                    unpacker.Skip();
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Title_Equipment_Response_User_UserObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Title.Equipment.Response.User.UserObject>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<int>> _serializer2;
        
        public Comm_Core_Api_Title_Equipment_Response_User_UserObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<int>>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Title.Equipment.Response.User.UserObject objectTree)
        {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "title_id");
            this._serializer1.PackTo(packer, objectTree.title_id);
            this._serializer0.PackTo(packer, "title_id2");
            this._serializer2.PackTo(packer, objectTree.title_id2);
        }
        
        protected override Comm.Core.Api.Title.Equipment.Response.User.UserObject UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Title.Equipment.Response.User.UserObject result = default(Comm.Core.Api.Title.Equipment.Response.User.UserObject);
            result = new Comm.Core.Api.Title.Equipment.Response.User.UserObject();
            if (unpacker.IsArrayHeader)
            {
                int i = 0;
                i = 0;
                int unpackerItemsCount = 0;
                unpackerItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                #region -- Fields deserialization (Array) --
                System.Nullable<int> i0 = default(System.Nullable<int>);
                i0 = new System.Nullable<int>();
                if ((i < unpackerItemsCount))
                {
                    i0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.User.UserObject), "Int32 title_id");
                }
                if ((i0.HasValue == true))
                {
                    result.title_id = ((int)(i0));
                }
                i = (i + 1);
                System.Nullable<int> i1 = default(System.Nullable<int>);
                i1 = new System.Nullable<int>();
                if ((i < unpackerItemsCount))
                {
                    i1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.User.UserObject), "System.Nullable`1[System.Int32] title_id2");
                }
                if ((i1.HasValue == true))
                {
                    result.title_id2 = i1;
                }
                i = (i + 1);
                #endregion
            }
            else
            {
                int unpackerItemsCount0 = 0;
                unpackerItemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i2 = 0;
                for (
                ; (i2 < unpackerItemsCount0); 
                i2 = (i2 + 1))
                {
                    string l = default(string);
                    l = null;
                    string str0 = default(string);
                    str0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.User.UserObject), "MemberName");
                    if ((str0 != null))
                    {
                        l = str0;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((l == "title_id2"))
                    {
                        System.Nullable<int> i3 = default(System.Nullable<int>);
                        i3 = new System.Nullable<int>();
                        i3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.User.UserObject), "System.Nullable`1[System.Int32] title_id2");
                        if ((i3.HasValue == true))
                        {
                            result.title_id2 = i3;
                        }
                        continue;
                    }
                    if ((l == "title_id"))
                    {
                        System.Nullable<int> i4 = default(System.Nullable<int>);
                        i4 = new System.Nullable<int>();
                        i4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.User.UserObject), "Int32 title_id");
                        if ((i4.HasValue == true))
                        {
                            result.title_id = ((int)(i4));
                        }
                        continue;
                    }
                    unpacker.Skip();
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Title_Get_Response_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Title.Get.Response.Main>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[]> _serializer1;
        
        public Comm_Core_Api_Title_Get_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Title.Get.Response.Main objectTree)
        {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "u_title");
            this._serializer1.PackTo(packer, objectTree.u_title);
        }
        
        protected override Comm.Core.Api.Title.Get.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Title.Get.Response.Main result = default(Comm.Core.Api.Title.Get.Response.Main);
            result = new Comm.Core.Api.Title.Get.Response.Main();
            if (unpacker.IsArrayHeader)
            {
                int i = 0;
                i = 0;
                int unpackerItemsCount = 0;
                unpackerItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                #region -- Fields deserialization (Array) --
                Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[] l = default(Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[]);
                l = null;
                if ((i < unpackerItemsCount))
                {
                    if (unpacker.Read())
                    {
                        if (((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)))
                        {
                            l = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker l_objectUnpacker = default(MsgPack.Unpacker);
                            l_objectUnpacker = null;
                            l_objectUnpacker = unpacker.ReadSubtree();
                            try
                            {
                                l = this._serializer1.UnpackFrom(l_objectUnpacker);
                            }
                            finally
                            {
                                if ((l_objectUnpacker != null))
                                {
                                    l_objectUnpacker.Dispose();
                                }
                            }
                        }
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                }
                if ((l != null))
                {
                    result.u_title = l;
                }
                i = (i + 1);
                #endregion
            }
            else
            {
                int unpackerItemsCount0 = 0;
                unpackerItemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i0 = 0;
                for (
                ; (i0 < unpackerItemsCount0); 
                i0 = (i0 + 1))
                {
                    string l0 = default(string);
                    l0 = null;
                    string str0 = default(string);
                    str0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Main), "MemberName");
                    if ((str0 != null))
                    {
                        l0 = str0;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((l0 == "u_title"))
                    {
                        Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[] l1 = default(Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[]);
                        l1 = null;
                        if (unpacker.Read())
                        {
                            if (((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)))
                            {
                                l1 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker l1_objectUnpacker = default(MsgPack.Unpacker);
                                l1_objectUnpacker = null;
                                l1_objectUnpacker = unpacker.ReadSubtree();
                                try
                                {
                                    l1 = this._serializer1.UnpackFrom(l1_objectUnpacker);
                                }
                                finally
                                {
                                    if ((l1_objectUnpacker != null))
                                    {
                                        l1_objectUnpacker.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
                        }
                        if ((l1 != null))
                        {
                            result.u_title = l1;
                        }
                        continue;
                    }
                    unpacker.Skip();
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Title_Get_Response_RootSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Title.Get.Response.Root>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Title.Get.Response.Main> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Title_Get_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Title.Get.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Title.Get.Response.Root objectTree)
        {
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        protected override Comm.Core.Api.Title.Get.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Title.Get.Response.Root result = default(Comm.Core.Api.Title.Get.Response.Root);
            result = new Comm.Core.Api.Title.Get.Response.Root();
            if (unpacker.IsArrayHeader)
            {
                int i = 0;
                i = 0;
                int unpackerItemsCount = 0;
                unpackerItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                #region -- Fields deserialization (Array) --
                Comm.Core.Api.Title.Get.Response.Main l = default(Comm.Core.Api.Title.Get.Response.Main);
                l = null;
                if ((i < unpackerItemsCount))
                {
                    if (unpacker.Read())
                    {
                        if (((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)))
                        {
                            l = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker l_objectUnpacker = default(MsgPack.Unpacker);
                            l_objectUnpacker = null;
                            l_objectUnpacker = unpacker.ReadSubtree();
                            try
                            {
                                l = this._serializer1.UnpackFrom(l_objectUnpacker);
                            }
                            finally
                            {
                                if ((l_objectUnpacker != null))
                                {
                                    l_objectUnpacker.Dispose();
                                }
                            }
                        }
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                }
                if ((l != null))
                {
                    result.body = l;
                }
                i = (i + 1);
                string str0 = default(string);
                str0 = null;
                if ((i < unpackerItemsCount))
                {
                    str0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "System.String dialog_message");
                }
                if ((str0 != null))
                {
                    result.dialog_message = str0;
                }
                i = (i + 1);
                string str1 = default(string);
                str1 = null;
                if ((i < unpackerItemsCount))
                {
                    str1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "System.String error_message");
                }
                if ((str1 != null))
                {
                    result.error_message = str1;
                }
                i = (i + 1);
                string str2 = default(string);
                str2 = null;
                if ((i < unpackerItemsCount))
                {
                    str2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "System.String exception_file");
                }
                if ((str2 != null))
                {
                    result.exception_file = str2;
                }
                i = (i + 1);
                System.Nullable<int> i0 = default(System.Nullable<int>);
                i0 = new System.Nullable<int>();
                if ((i < unpackerItemsCount))
                {
                    i0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "Int32 exception_line");
                }
                if ((i0.HasValue == true))
                {
                    result.exception_line = ((int)(i0));
                }
                i = (i + 1);
                string str3 = default(string);
                str3 = null;
                if ((i < unpackerItemsCount))
                {
                    str3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "System.String execute_date");
                }
                if ((str3 != null))
                {
                    result.execute_date = str3;
                }
                i = (i + 1);
                string str4 = default(string);
                str4 = null;
                if ((i < unpackerItemsCount))
                {
                    str4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "System.String reason_phrase");
                }
                if ((str4 != null))
                {
                    result.reason_phrase = str4;
                }
                i = (i + 1);
                System.Nullable<int> i1 = default(System.Nullable<int>);
                i1 = new System.Nullable<int>();
                if ((i < unpackerItemsCount))
                {
                    i1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "Int32 status_code");
                }
                if ((i1.HasValue == true))
                {
                    result.status_code = ((int)(i1));
                }
                i = (i + 1);
                #endregion
            }
            else
            {
                int unpackerItemsCount0 = 0;
                unpackerItemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i2 = 0;
                for (
                ; (i2 < unpackerItemsCount0); 
                i2 = (i2 + 1))
                {
                    string l0 = default(string);
                    l0 = null;
                    string str5 = default(string);
                    str5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "MemberName");
                    if ((str5 != null))
                    {
                        l0 = str5;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((l0 == "status_code"))
                    {
                        System.Nullable<int> i3 = default(System.Nullable<int>);
                        i3 = new System.Nullable<int>();
                        i3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "Int32 status_code");
                        if ((i3.HasValue == true))
                        {
                            result.status_code = ((int)(i3));
                        }
                        continue;
                    }
                    if ((l0 == "reason_phrase"))
                    {
                        string str6 = default(string);
                        str6 = null;
                        str6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "System.String reason_phrase");
                        if ((str6 != null))
                        {
                            result.reason_phrase = str6;
                        }
                        continue;
                    }
                    if ((l0 == "execute_date"))
                    {
                        string str7 = default(string);
                        str7 = null;
                        str7 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "System.String execute_date");
                        if ((str7 != null))
                        {
                            result.execute_date = str7;
                        }
                        continue;
                    }
                    if ((l0 == "exception_line"))
                    {
                        System.Nullable<int> i4 = default(System.Nullable<int>);
                        i4 = new System.Nullable<int>();
                        i4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "Int32 exception_line");
                        if ((i4.HasValue == true))
                        {
                            result.exception_line = ((int)(i4));
                        }
                        continue;
                    }
                    if ((l0 == "exception_file"))
                    {
                        string str8 = default(string);
                        str8 = null;
                        str8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "System.String exception_file");
                        if ((str8 != null))
                        {
                            result.exception_file = str8;
                        }
                        continue;
                    }
                    if ((l0 == "error_message"))
                    {
                        string str9 = default(string);
                        str9 = null;
                        str9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "System.String error_message");
                        if ((str9 != null))
                        {
                            result.error_message = str9;
                        }
                        continue;
                    }
                    if ((l0 == "dialog_message"))
                    {
                        string stra = default(string);
                        stra = null;
                        stra = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Get.Response.Root), "System.String dialog_message");
                        if ((stra != null))
                        {
                            result.dialog_message = stra;
                        }
                        continue;
                    }
                    if ((l0 == "body"))
                    {
                        Comm.Core.Api.Title.Get.Response.Main l1 = default(Comm.Core.Api.Title.Get.Response.Main);
                        l1 = null;
                        if (unpacker.Read())
                        {
                            if (((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)))
                            {
                                l1 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker l1_objectUnpacker = default(MsgPack.Unpacker);
                                l1_objectUnpacker = null;
                                l1_objectUnpacker = unpacker.ReadSubtree();
                                try
                                {
                                    l1 = this._serializer1.UnpackFrom(l1_objectUnpacker);
                                }
                                finally
                                {
                                    if ((l1_objectUnpacker != null))
                                    {
                                        l1_objectUnpacker.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i2);
                        }
                        if ((l1 != null))
                        {
                            result.body = l1;
                        }
                        continue;
                    }
                    unpacker.Skip();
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Title_Reward_Request_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Title.Reward.Request.Main>
    {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Title_Reward_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Title.Reward.Request.Main objectTree)
        {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "title_id");
            this._serializer1.PackTo(packer, objectTree.title_id);
        }
        
        protected override Comm.Core.Api.Title.Reward.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Title.Reward.Request.Main result = default(Comm.Core.Api.Title.Reward.Request.Main);
            result = new Comm.Core.Api.Title.Reward.Request.Main();
            if (unpacker.IsArrayHeader)
            {
                int i = 0;
                i = 0;
                int unpackerItemsCount = 0;
                unpackerItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                #region -- Fields deserialization (Array) --
                System.Nullable<int> i0 = default(System.Nullable<int>);
                i0 = new System.Nullable<int>();
                if ((i < unpackerItemsCount))
                {
                    i0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Reward.Request.Main), "Int32 title_id");
                }
                if ((i0.HasValue == true))
                {
                    result.title_id = ((int)(i0));
                }
                i = (i + 1);
                #endregion
            }
            else
            {
                int unpackerItemsCount0 = 0;
                unpackerItemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i1 = 0;
                for (
                ; (i1 < unpackerItemsCount0); 
                i1 = (i1 + 1))
                {
                    string l0 = default(string);
                    l0 = null;
                    string str0 = default(string);
                    str0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Request.Main), "MemberName");
                    if ((str0 != null))
                    {
                        l0 = str0;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((l0 == "title_id"))
                    {
                        System.Nullable<int> i2 = default(System.Nullable<int>);
                        i2 = new System.Nullable<int>();
                        i2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Reward.Request.Main), "Int32 title_id");
                        if ((i2.HasValue == true))
                        {
                            result.title_id = ((int)(i2));
                        }
                        continue;
                    }
                    unpacker.Skip();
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
