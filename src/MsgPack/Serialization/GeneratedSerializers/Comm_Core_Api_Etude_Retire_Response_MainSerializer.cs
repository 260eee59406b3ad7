namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Etude_Retire_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Etude.Retire.Response.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        public Comm_Core_Api_Etude_Retire_Response_MainSerializer(SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Etude.Retire.Response.Main objectTree)
        {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        protected override Comm.Core.Api.Etude.Retire.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Etude.Retire.Response.Main result = default(Comm.Core.Api.Etude.Retire.Response.Main);
            result = new Comm.Core.Api.Etude.Retire.Response.Main();
            if (unpacker.IsArrayHeader)
            {
                int unpackHelperParameter0 = 0;
                int unpackHelperParameter1 = default(int);
                unpackHelperParameter1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject resultValue0 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((unpackHelperParameter0 < unpackHelperParameter1))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        resultValue0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            resultValue0 = this._serializer1.UnpackFrom(subtreeUnpacker);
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
                if ((resultValue0 != null))
                {
                    result.item_save_info = resultValue0;
                }
                unpackHelperParameter0 = (unpackHelperParameter0 + 1);
            }
            else
            {
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string unpackHelperParameter2 = default(string);
                    string resultValue1 = default(string);
                    resultValue1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Response.Main), "MemberName");
                    if ((resultValue1 != null))
                    {
                        unpackHelperParameter2 = resultValue1;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((unpackHelperParameter2 == "item_save_info"))
                    {
                        Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject resultValue2 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        if ((unpacker.Read() == false))
                        {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            resultValue2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                            subtreeUnpacker0 = unpacker.ReadSubtree();
                            try
                            {
                                resultValue2 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                            }
                            finally
                            {
                                if ((subtreeUnpacker0 != null))
                                {
                                    subtreeUnpacker0.Dispose();
                                }
                            }
                        }
                        if ((resultValue2 != null))
                        {
                            result.item_save_info = resultValue2;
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
        
        // Methods for conditional operator emulation
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition) 
            {
                return whenTrue;
            }
            return whenFalse;
        }
    }
}
