namespace MsgPack.Serialization.GeneratedSerializers
{
    using MsgPack;
    using MsgPack.Serialization;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Deck_Namechange_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Deck.Namechange.Request.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Deck_Namechange_Request_MainSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(Packer packer, Comm.Core.Api.Deck.Namechange.Request.Main objectTree)
        {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "deck_name");
            this._serializer0.PackTo(packer, objectTree.deck_name);
            this._serializer0.PackTo(packer, "deck_no");
            this._serializer1.PackTo(packer, objectTree.deck_no);
            this._serializer0.PackTo(packer, "deck_type");
            this._serializer1.PackTo(packer, objectTree.deck_type);
        }
        
        protected override Comm.Core.Api.Deck.Namechange.Request.Main UnpackFromCore(Unpacker unpacker)
        {
            Comm.Core.Api.Deck.Namechange.Request.Main result = default(Comm.Core.Api.Deck.Namechange.Request.Main);
            result = new Comm.Core.Api.Deck.Namechange.Request.Main();
            if (unpacker.IsArrayHeader)
            {
                int memberId = 0;
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                string nullable0 = default(string);
                nullable0 = default(string);
                if ((memberId < itemsCount))
                {
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Namechange.Request.Main), "System.String deck_name");
                }
                if ((nullable0 != null))
                {
                    result.deck_name = nullable0;
                }
                memberId = (int)((long)(memberId + 1));
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = default(System.Nullable<int>);
                if ((memberId < itemsCount))
                {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Namechange.Request.Main), "Int32 deck_no");
                }
                if (nullable1.HasValue)
                {
                    result.deck_no = nullable1.Value;
                }
                memberId = (int)((long)(memberId + 1));
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = default(System.Nullable<int>);
                if ((memberId < itemsCount))
                {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Namechange.Request.Main), "Int32 deck_type");
                }
                if (nullable2.HasValue)
                {
                    result.deck_type = nullable2.Value;
                }
                memberId = (int)((long)(memberId + 1));
            }
            else
            {
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (int)((long)(i + 1)))
                {
                    string nullCheckTemp0 = default(string);
                    string nullCheckTemp1 = default(string);
                    nullCheckTemp1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Namechange.Request.Main), "MemberName");
                    if ((nullCheckTemp1 != null))
                    {
                        nullCheckTemp0 = nullCheckTemp1;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullCheckTemp0 == "deck_type"))
                    {
                        System.Nullable<int> nullable3 = default(System.Nullable<int>);
                        nullable3 = default(System.Nullable<int>);
                        nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Namechange.Request.Main), "Int32 deck_type");
                        if (nullable3.HasValue)
                        {
                            result.deck_type = nullable3.Value;
                        }
                    }
                    else if ((nullCheckTemp0 == "deck_no"))
                    {
                        System.Nullable<int> nullable4 = default(System.Nullable<int>);
                        nullable4 = default(System.Nullable<int>);
                        nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Namechange.Request.Main), "Int32 deck_no");
                        if (nullable4.HasValue)
                        {
                            result.deck_no = nullable4.Value;
                        }
                    }
                    else if ((nullCheckTemp0 == "deck_name"))
                    {
                        string nullable5 = default(string);
                        nullable5 = default(string);
                        nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Namechange.Request.Main), "System.String deck_name");
                        if ((nullable5 != null))
                        {
                            result.deck_name = nullable5;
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
        
        private static T @__Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
            {
                return whenTrue;
            }
            return whenFalse;
        }
    }
}
