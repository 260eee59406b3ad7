namespace MsgPack.Serialization.GeneratedSerializers
{
    using MsgPack;
    using MsgPack.Serialization;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Deck_Lesson_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Deck.Lesson.Request.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject[]> _serializer1;
        
        public Comm_Core_Api_Deck_Lesson_Request_MainSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject[]>(schema1);
        }
        
        protected override void PackToCore(Packer packer, Comm.Core.Api.Deck.Lesson.Request.Main objectTree)
        {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "deck_lesson");
            this._serializer1.PackTo(packer, objectTree.deck_lesson);
        }
        
        protected override Comm.Core.Api.Deck.Lesson.Request.Main UnpackFromCore(Unpacker unpacker)
        {
            Comm.Core.Api.Deck.Lesson.Request.Main result = default(Comm.Core.Api.Deck.Lesson.Request.Main);
            result = new Comm.Core.Api.Deck.Lesson.Request.Main();
            if (unpacker.IsArrayHeader)
            {
                int memberId = 0;
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject[] nullable0 = default(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject[]);
                nullable0 = default(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject[]);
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
                    result.deck_lesson = nullable0;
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
                    nullCheckTemp1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Lesson.Request.Main), "MemberName");
                    if ((nullCheckTemp1 != null))
                    {
                        nullCheckTemp0 = nullCheckTemp1;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullCheckTemp0 == "deck_lesson"))
                    {
                        Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject[] nullable1 = default(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject[]);
                        nullable1 = default(Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject[]);
                        if (!unpacker.Read())
                        {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if ((!unpacker.IsArrayHeader
                                    && !unpacker.IsMapHeader))
                        {
                            nullable1 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            using (Unpacker subtreeUnpacker = unpacker.ReadSubtree())
                            {
                                nullable1 = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                        }
                        if ((nullable1 != null))
                        {
                            result.deck_lesson = nullable1;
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
