namespace MsgPack.Serialization.GeneratedSerializers
{
    using MsgPack;
    using MsgPack.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Deck_Lesson_Request_DeckLesson_DeckLessonObjectSerializer : MessagePackSerializer<Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<System.Nullable<long>> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Deck_Lesson_Request_DeckLesson_DeckLessonObjectSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<System.Nullable<long>>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(Packer packer, Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject objectTree)
        {
            packer.PackMapHeader(7);
            this._serializer0.PackTo(packer, "card_no_1");
            this._serializer1.PackTo(packer, objectTree.card_no_1);
            this._serializer0.PackTo(packer, "card_no_2");
            this._serializer1.PackTo(packer, objectTree.card_no_2);
            this._serializer0.PackTo(packer, "card_no_3");
            this._serializer1.PackTo(packer, objectTree.card_no_3);
            this._serializer0.PackTo(packer, "card_no_4");
            this._serializer1.PackTo(packer, objectTree.card_no_4);
            this._serializer0.PackTo(packer, "card_no_5");
            this._serializer1.PackTo(packer, objectTree.card_no_5);
            this._serializer0.PackTo(packer, "deck_no");
            this._serializer2.PackTo(packer, objectTree.deck_no);
            this._serializer0.PackTo(packer, "main_deck_flag");
            this._serializer2.PackTo(packer, objectTree.main_deck_flag);
        }
        
        protected override Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject UnpackFromCore(Unpacker unpacker)
        {
            Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject result = default(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject);
            result = new Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject();
            if (unpacker.IsArrayHeader)
            {
                int memberId = 0;
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<long> nullable0 = default(System.Nullable<long>);
                nullable0 = default(System.Nullable<long>);
                if ((memberId < itemsCount))
                {
                    nullable0 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "System.Nullable`1[System.Int64] card_no_1");
                }
                if (nullable0.HasValue)
                {
                    result.card_no_1 = nullable0;
                }
                memberId = (int)((long)(memberId + 1));
                System.Nullable<long> nullable1 = default(System.Nullable<long>);
                nullable1 = default(System.Nullable<long>);
                if ((memberId < itemsCount))
                {
                    nullable1 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "System.Nullable`1[System.Int64] card_no_2");
                }
                if (nullable1.HasValue)
                {
                    result.card_no_2 = nullable1;
                }
                memberId = (int)((long)(memberId + 1));
                System.Nullable<long> nullable2 = default(System.Nullable<long>);
                nullable2 = default(System.Nullable<long>);
                if ((memberId < itemsCount))
                {
                    nullable2 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "System.Nullable`1[System.Int64] card_no_3");
                }
                if (nullable2.HasValue)
                {
                    result.card_no_3 = nullable2;
                }
                memberId = (int)((long)(memberId + 1));
                System.Nullable<long> nullable3 = default(System.Nullable<long>);
                nullable3 = default(System.Nullable<long>);
                if ((memberId < itemsCount))
                {
                    nullable3 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "System.Nullable`1[System.Int64] card_no_4");
                }
                if (nullable3.HasValue)
                {
                    result.card_no_4 = nullable3;
                }
                memberId = (int)((long)(memberId + 1));
                System.Nullable<long> nullable4 = default(System.Nullable<long>);
                nullable4 = default(System.Nullable<long>);
                if ((memberId < itemsCount))
                {
                    nullable4 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "System.Nullable`1[System.Int64] card_no_5");
                }
                if (nullable4.HasValue)
                {
                    result.card_no_5 = nullable4;
                }
                memberId = (int)((long)(memberId + 1));
                System.Nullable<int> nullable5 = default(System.Nullable<int>);
                nullable5 = default(System.Nullable<int>);
                if ((memberId < itemsCount))
                {
                    nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "Int32 deck_no");
                }
                if (nullable5.HasValue)
                {
                    result.deck_no = nullable5.Value;
                }
                memberId = (int)((long)(memberId + 1));
                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                nullable6 = default(System.Nullable<int>);
                if ((memberId < itemsCount))
                {
                    nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "Int32 main_deck_flag");
                }
                if (nullable6.HasValue)
                {
                    result.main_deck_flag = nullable6.Value;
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
                    nullCheckTemp1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "MemberName");
                    if ((nullCheckTemp1 != null))
                    {
                        nullCheckTemp0 = nullCheckTemp1;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullCheckTemp0 == "main_deck_flag"))
                    {
                        System.Nullable<int> nullable7 = default(System.Nullable<int>);
                        nullable7 = default(System.Nullable<int>);
                        nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "Int32 main_deck_flag");
                        if (nullable7.HasValue)
                        {
                            result.main_deck_flag = nullable7.Value;
                        }
                    }
                    else if ((nullCheckTemp0 == "deck_no"))
                    {
                        System.Nullable<int> nullable8 = default(System.Nullable<int>);
                        nullable8 = default(System.Nullable<int>);
                        nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "Int32 deck_no");
                        if (nullable8.HasValue)
                        {
                            result.deck_no = nullable8.Value;
                        }
                    }
                    else if ((nullCheckTemp0 == "card_no_5"))
                    {
                        System.Nullable<long> nullable9 = default(System.Nullable<long>);
                        nullable9 = default(System.Nullable<long>);
                        nullable9 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "System.Nullable`1[System.Int64] card_no_5");
                        if (nullable9.HasValue)
                        {
                            result.card_no_5 = nullable9;
                        }
                    }
                    else if ((nullCheckTemp0 == "card_no_4"))
                    {
                        System.Nullable<long> nullable10 = default(System.Nullable<long>);
                        nullable10 = default(System.Nullable<long>);
                        nullable10 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "System.Nullable`1[System.Int64] card_no_4");
                        if (nullable10.HasValue)
                        {
                            result.card_no_4 = nullable10;
                        }
                    }
                    else if ((nullCheckTemp0 == "card_no_3"))
                    {
                        System.Nullable<long> nullable11 = default(System.Nullable<long>);
                        nullable11 = default(System.Nullable<long>);
                        nullable11 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "System.Nullable`1[System.Int64] card_no_3");
                        if (nullable11.HasValue)
                        {
                            result.card_no_3 = nullable11;
                        }
                    }
                    else if ((nullCheckTemp0 == "card_no_2"))
                    {
                        System.Nullable<long> nullable12 = default(System.Nullable<long>);
                        nullable12 = default(System.Nullable<long>);
                        nullable12 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "System.Nullable`1[System.Int64] card_no_2");
                        if (nullable12.HasValue)
                        {
                            result.card_no_2 = nullable12;
                        }
                    }
                    else if ((nullCheckTemp0 == "card_no_1"))
                    {
                        System.Nullable<long> nullable13 = default(System.Nullable<long>);
                        nullable13 = default(System.Nullable<long>);
                        nullable13 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject), "System.Nullable`1[System.Int64] card_no_1");
                        if (nullable13.HasValue)
                        {
                            result.card_no_1 = nullable13;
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
