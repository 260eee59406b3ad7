namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Story_Eventopen_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Story.Eventopen.Response.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        public Comm_Core_Api_Story_Eventopen_Response_MainSerializer(SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Story.Eventopen.Response.Main objectTree)
        {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        protected override Comm.Core.Api.Story.Eventopen.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Story.Eventopen.Response.Main result = default(Comm.Core.Api.Story.Eventopen.Response.Main);
            result = new Comm.Core.Api.Story.Eventopen.Response.Main();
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
            }
            else
            {
                int memberCount = 0;
                memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1))
                {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Eventopen.Response.Main), "MemberName");
                    if ((nullCheckTemp0 != null))
                    {
                        memberName = nullCheckTemp0;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "item_save_info"))
                    {
                        Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject memberValue0 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        if ((unpacker.Read() == false))
                        {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false))
                        {
                            memberValue0 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                            disposable1 = unpacker.ReadSubtree();
                            try
                            {
                                memberValue0 = this._serializer1.UnpackFrom(disposable1);
                            }
                            finally
                            {
                                if ((disposable1 != null))
                                {
                                    disposable1.Dispose();
                                }
                            }
                        }
                        if ((null != memberValue0))
                        {
                            result.item_save_info = memberValue0;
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
