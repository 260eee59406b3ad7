namespace MsgPack.Serialization.GeneratedSerializers
{
    using MsgPack;
    using MsgPack.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Deck_Lesson_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Deck.Lesson.Response.Root>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Deck.Lesson.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Deck_Lesson_Response_RootSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Deck.Lesson.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(Packer packer, Comm.Core.Api.Deck.Lesson.Response.Root objectTree)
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
        
        protected override Comm.Core.Api.Deck.Lesson.Response.Root UnpackFromCore(Unpacker unpacker)
        {
            Comm.Core.Api.Deck.Lesson.Response.Root result = default(Comm.Core.Api.Deck.Lesson.Response.Root);
            result = new Comm.Core.Api.Deck.Lesson.Response.Root();
            if (unpacker.IsArrayHeader)
            {
                int memberId = 0;
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Deck.Lesson.Response.Main nullable0 = default(Comm.Core.Api.Deck.Lesson.Response.Main);
                nullable0 = default(Comm.Core.Api.Deck.Lesson.Response.Main);
                if ((memberId < itemsCount))
                {
                    if (!unpacker.Read())
                    {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader
                                && !unpacker.IsMapHeader))
                    {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        using (Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                        {
                            nullable0 = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                    }
                }
                if ((nullable0 != null))
                {
                    result.body = nullable0;
                }
                memberId = (int)((long)(memberId + 1));
                string nullable1 = default(string);
                nullable1 = default(string);
                if ((memberId < itemsCount))
                {
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "System.String dialog_message");
                }
                if ((nullable1 != null))
                {
                    result.dialog_message = nullable1;
                }
                memberId = (int)((long)(memberId + 1));
                string nullable2 = default(string);
                nullable2 = default(string);
                if ((memberId < itemsCount))
                {
                    nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "System.String error_message");
                }
                if ((nullable2 != null))
                {
                    result.error_message = nullable2;
                }
                memberId = (int)((long)(memberId + 1));
                string nullable3 = default(string);
                nullable3 = default(string);
                if ((memberId < itemsCount))
                {
                    nullable3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "System.String exception_file");
                }
                if ((nullable3 != null))
                {
                    result.exception_file = nullable3;
                }
                memberId = (int)((long)(memberId + 1));
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                nullable4 = default(System.Nullable<int>);
                if ((memberId < itemsCount))
                {
                    nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "Int32 exception_line");
                }
                if (nullable4.HasValue)
                {
                    result.exception_line = nullable4.Value;
                }
                memberId = (int)((long)(memberId + 1));
                string nullable5 = default(string);
                nullable5 = default(string);
                if ((memberId < itemsCount))
                {
                    nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "System.String execute_date");
                }
                if ((nullable5 != null))
                {
                    result.execute_date = nullable5;
                }
                memberId = (int)((long)(memberId + 1));
                string nullable6 = default(string);
                nullable6 = default(string);
                if ((memberId < itemsCount))
                {
                    nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "System.String reason_phrase");
                }
                if ((nullable6 != null))
                {
                    result.reason_phrase = nullable6;
                }
                memberId = (int)((long)(memberId + 1));
                System.Nullable<int> nullable7 = default(System.Nullable<int>);
                nullable7 = default(System.Nullable<int>);
                if ((memberId < itemsCount))
                {
                    nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "Int32 status_code");
                }
                if (nullable7.HasValue)
                {
                    result.status_code = nullable7.Value;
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
                    nullCheckTemp1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "MemberName");
                    if ((nullCheckTemp1 != null))
                    {
                        nullCheckTemp0 = nullCheckTemp1;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullCheckTemp0 == "status_code"))
                    {
                        System.Nullable<int> nullable8 = default(System.Nullable<int>);
                        nullable8 = default(System.Nullable<int>);
                        nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "Int32 status_code");
                        if (nullable8.HasValue)
                        {
                            result.status_code = nullable8.Value;
                        }
                    }
                    else if ((nullCheckTemp0 == "reason_phrase"))
                    {
                        string nullable10 = default(string);
                        nullable10 = default(string);
                        nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "System.String reason_phrase");
                        if ((nullable10 != null))
                        {
                            result.reason_phrase = nullable10;
                        }
                    }
                    else if ((nullCheckTemp0 == "execute_date"))
                    {
                        string nullable9 = default(string);
                        nullable9 = default(string);
                        nullable9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "System.String execute_date");
                        if ((nullable9 != null))
                        {
                            result.execute_date = nullable9;
                        }
                    }
                    else if ((nullCheckTemp0 == "exception_line"))
                    {
                        System.Nullable<int> nullable11 = default(System.Nullable<int>);
                        nullable11 = default(System.Nullable<int>);
                        nullable11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "Int32 exception_line");
                        if (nullable11.HasValue)
                        {
                            result.exception_line = nullable11.Value;
                        }
                    }
                    else if ((nullCheckTemp0 == "exception_file"))
                    {
                        string nullable12 = default(string);
                        nullable12 = default(string);
                        nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "System.String exception_file");
                        if ((nullable12 != null))
                        {
                            result.exception_file = nullable12;
                        }
                    }
                    else if ((nullCheckTemp0 == "error_message"))
                    {
                        string nullable13 = default(string);
                        nullable13 = default(string);
                        nullable13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "System.String error_message");
                        if ((nullable13 != null))
                        {
                            result.error_message = nullable13;
                        }
                    }
                    else if ((nullCheckTemp0 == "dialog_message"))
                    {
                        string nullable14 = default(string);
                        nullable14 = default(string);
                        nullable14 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Response.Root), "System.String dialog_message");
                        if ((nullable14 != null))
                        {
                            result.dialog_message = nullable14;
                        }
                    }
                    else if ((nullCheckTemp0 == "body"))
                    {
                        Comm.Core.Api.Deck.Lesson.Response.Main nullable15 = default(Comm.Core.Api.Deck.Lesson.Response.Main);
                        nullable15 = default(Comm.Core.Api.Deck.Lesson.Response.Main);
                        if (!unpacker.Read())
                        {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if ((!unpacker.IsArrayHeader
                                    && !unpacker.IsMapHeader))
                        {
                            nullable15 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            using (Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                            {
                                nullable15 = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                        }
                        if ((nullable15 != null))
                        {
                            result.body = nullable15;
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
