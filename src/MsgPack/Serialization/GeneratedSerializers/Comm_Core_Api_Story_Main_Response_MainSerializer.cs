namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Story_Main_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Story.Main.Response.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]> _serializer3;
        
        private MessagePackSerializer<Comm.Core.Api.Story.Main.Response.User.UserObject> _serializer4;
        
        public Comm_Core_Api_Story_Main_Response_MainSerializer(SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<Comm.Core.Api.Story.Main.Response.User.UserObject>(schema4);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Story.Main.Response.Main objectTree)
        {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "story_first_read");
            this._serializer2.PackTo(packer, objectTree.story_first_read);
            this._serializer0.PackTo(packer, "u_illust_album");
            this._serializer3.PackTo(packer, objectTree.u_illust_album);
            this._serializer0.PackTo(packer, "user");
            this._serializer4.PackTo(packer, objectTree.user);
        }
        
        protected override Comm.Core.Api.Story.Main.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Story.Main.Response.Main result = default(Comm.Core.Api.Story.Main.Response.Main);
            result = new Comm.Core.Api.Story.Main.Response.Main();
            if (unpacker.IsArrayHeader)
            {
                int index = 0;
                int count = 0;
                count = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item0 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((index < count))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        item0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try
                        {
                            item0 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally
                        {
                            if ((disposable0 != null))
                            {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((null != item0))
                {
                    result.item_save_info = item0;
                }
                index = (index + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject item1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((index < count))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        item1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                        disposable1 = unpacker.ReadSubtree();
                        try
                        {
                            item1 = this._serializer2.UnpackFrom(disposable1);
                        }
                        finally
                        {
                            if ((disposable1 != null))
                            {
                                disposable1.Dispose();
                            }
                        }
                    }
                }
                if ((null != item1))
                {
                    result.story_first_read = item1;
                }
                index = (index + 1);
                Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[] item2 = default(Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]);
                if ((index < count))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        item2 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
                        disposable2 = unpacker.ReadSubtree();
                        try
                        {
                            item2 = this._serializer3.UnpackFrom(disposable2);
                        }
                        finally
                        {
                            if ((disposable2 != null))
                            {
                                disposable2.Dispose();
                            }
                        }
                    }
                }
                if ((null != item2))
                {
                    result.u_illust_album = item2;
                }
                index = (index + 1);
                Comm.Core.Api.Story.Main.Response.User.UserObject item3 = default(Comm.Core.Api.Story.Main.Response.User.UserObject);
                if ((index < count))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false))
                    {
                        item3 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
                        disposable3 = unpacker.ReadSubtree();
                        try
                        {
                            item3 = this._serializer4.UnpackFrom(disposable3);
                        }
                        finally
                        {
                            if ((disposable3 != null))
                            {
                                disposable3.Dispose();
                            }
                        }
                    }
                }
                if ((null != item3))
                {
                    result.user = item3;
                }
                index = (index + 1);
            }
            else
            {
                int memberCount = 0;
                memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1))
                {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Main.Response.Main), "MemberName");
                    if ((nullCheckTemp0 != null))
                    {
                        memberName = nullCheckTemp0;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "user"))
                    {
                        Comm.Core.Api.Story.Main.Response.User.UserObject memberValue0 = default(Comm.Core.Api.Story.Main.Response.User.UserObject);
                        if ((unpacker.Read() == false))
                        {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false))
                        {
                            memberValue0 = this._serializer4.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
                            disposable4 = unpacker.ReadSubtree();
                            try
                            {
                                memberValue0 = this._serializer4.UnpackFrom(disposable4);
                            }
                            finally
                            {
                                if ((disposable4 != null))
                                {
                                    disposable4.Dispose();
                                }
                            }
                        }
                        if ((null != memberValue0))
                        {
                            result.user = memberValue0;
                        }
                    }
                    else
                    {
                        if ((memberName == "u_illust_album"))
                        {
                            Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[] memberValue1 = default(Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]);
                            if ((unpacker.Read() == false))
                            {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                        == false))
                            {
                                memberValue1 = this._serializer3.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
                                disposable5 = unpacker.ReadSubtree();
                                try
                                {
                                    memberValue1 = this._serializer3.UnpackFrom(disposable5);
                                }
                                finally
                                {
                                    if ((disposable5 != null))
                                    {
                                        disposable5.Dispose();
                                    }
                                }
                            }
                            if ((null != memberValue1))
                            {
                                result.u_illust_album = memberValue1;
                            }
                        }
                        else
                        {
                            if ((memberName == "story_first_read"))
                            {
                                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject memberValue2 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                if ((unpacker.Read() == false))
                                {
                                    throw SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                            == false))
                                {
                                    memberValue2 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker disposable6 = default(MsgPack.Unpacker);
                                    disposable6 = unpacker.ReadSubtree();
                                    try
                                    {
                                        memberValue2 = this._serializer2.UnpackFrom(disposable6);
                                    }
                                    finally
                                    {
                                        if ((disposable6 != null))
                                        {
                                            disposable6.Dispose();
                                        }
                                    }
                                }
                                if ((null != memberValue2))
                                {
                                    result.story_first_read = memberValue2;
                                }
                            }
                            else
                            {
                                if ((memberName == "item_save_info"))
                                {
                                    Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject memberValue3 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                                    if ((unpacker.Read() == false))
                                    {
                                        throw SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                == false))
                                    {
                                        memberValue3 = this._serializer1.UnpackFrom(unpacker);
                                    }
                                    else
                                    {
                                        MsgPack.Unpacker disposable7 = default(MsgPack.Unpacker);
                                        disposable7 = unpacker.ReadSubtree();
                                        try
                                        {
                                            memberValue3 = this._serializer1.UnpackFrom(disposable7);
                                        }
                                        finally
                                        {
                                            if ((disposable7 != null))
                                            {
                                                disposable7.Dispose();
                                            }
                                        }
                                    }
                                    if ((null != memberValue3))
                                    {
                                        result.item_save_info = memberValue3;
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
