namespace MsgPack.Serialization.GeneratedSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Deck_Get_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Deck.Get.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[]> _serializer2;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]> _serializer3;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]> _serializer4;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[]> _serializer5;
        
        public Comm_Core_Api_Deck_Get_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[]>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[]>(schema5);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Deck.Get.Response.Main objectTree) {
            packer.PackMapHeader(5);
            this._serializer0.PackTo(packer, "u_deck_battle");
            this._serializer1.PackTo(packer, objectTree.u_deck_battle);
            this._serializer0.PackTo(packer, "u_deck_lesson");
            this._serializer2.PackTo(packer, objectTree.u_deck_lesson);
            this._serializer0.PackTo(packer, "u_deck_performance");
            this._serializer3.PackTo(packer, objectTree.u_deck_performance);
            this._serializer0.PackTo(packer, "u_deck_theater");
            this._serializer4.PackTo(packer, objectTree.u_deck_theater);
            this._serializer0.PackTo(packer, "u_deck_workspot");
            this._serializer5.PackTo(packer, objectTree.u_deck_workspot);
        }
        
        protected override Comm.Core.Api.Deck.Get.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Deck.Get.Response.Main result = default(Comm.Core.Api.Deck.Get.Response.Main);
            result = new Comm.Core.Api.Deck.Get.Response.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int number = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[] tmp0 = default(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]);
                tmp0 = null;
                if ((number < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        tmp0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = null;
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            tmp0 = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((null != subtreeUnpacker)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((null != tmp0)) {
                    result.u_deck_battle = tmp0;
                }
                number = (number + 1);
                Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[] tmp1 = default(Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[]);
                tmp1 = null;
                if ((number < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        tmp1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            tmp1 = this._serializer2.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((null != subtreeUnpacker0)) {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((null != tmp1)) {
                    result.u_deck_lesson = tmp1;
                }
                number = (number + 1);
                Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] tmp2 = default(Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]);
                tmp2 = null;
                if ((number < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        tmp2 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            tmp2 = this._serializer3.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((null != subtreeUnpacker1)) {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((null != tmp2)) {
                    result.u_deck_performance = tmp2;
                }
                number = (number + 1);
                Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] tmp3 = default(Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]);
                tmp3 = null;
                if ((number < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        tmp3 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                        subtreeUnpacker2 = null;
                        subtreeUnpacker2 = unpacker.ReadSubtree();
                        try {
                            tmp3 = this._serializer4.UnpackFrom(subtreeUnpacker2);
                        }
                        finally {
                            if ((null != subtreeUnpacker2)) {
                                subtreeUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if ((null != tmp3)) {
                    result.u_deck_theater = tmp3;
                }
                number = (number + 1);
                Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[] tmp4 = default(Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[]);
                tmp4 = null;
                if ((number < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                        tmp4 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                        subtreeUnpacker3 = null;
                        subtreeUnpacker3 = unpacker.ReadSubtree();
                        try {
                            tmp4 = this._serializer5.UnpackFrom(subtreeUnpacker3);
                        }
                        finally {
                            if ((null != subtreeUnpacker3)) {
                                subtreeUnpacker3.Dispose();
                            }
                        }
                    }
                }
                if ((null != tmp4)) {
                    result.u_deck_workspot = tmp4;
                }
                number = (number + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                int i = 0;
                for (
                ; (i < itemsCount0); 
                i = (i + 1)) {
                    string tmp5 = default(string);
                    tmp5 = null;
                    string tmp6 = default(string);
                    tmp6 = null;
                    tmp6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Get.Response.Main), "MemberName");
                    if ((null != tmp6)) {
                        tmp5 = tmp6;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    string tmp7 = default(string);
                    tmp7 = tmp5;
                    if ((tmp7 == "u_deck_workspot")) {
                        Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[] tmp8 = default(Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[]);
                        tmp8 = null;
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                            tmp8 = this._serializer5.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
                            subtreeUnpacker4 = null;
                            subtreeUnpacker4 = unpacker.ReadSubtree();
                            try {
                                tmp8 = this._serializer5.UnpackFrom(subtreeUnpacker4);
                            }
                            finally {
                                if ((null != subtreeUnpacker4)) {
                                    subtreeUnpacker4.Dispose();
                                }
                            }
                        }
                        if ((null != tmp8)) {
                            result.u_deck_workspot = tmp8;
                        }
                        continue;
                    }
                    if ((tmp7 == "u_deck_theater")) {
                        Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] tmp9 = default(Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]);
                        tmp9 = null;
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                            tmp9 = this._serializer4.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker5 = default(MsgPack.Unpacker);
                            subtreeUnpacker5 = null;
                            subtreeUnpacker5 = unpacker.ReadSubtree();
                            try {
                                tmp9 = this._serializer4.UnpackFrom(subtreeUnpacker5);
                            }
                            finally {
                                if ((null != subtreeUnpacker5)) {
                                    subtreeUnpacker5.Dispose();
                                }
                            }
                        }
                        if ((null != tmp9)) {
                            result.u_deck_theater = tmp9;
                        }
                        continue;
                    }
                    if ((tmp7 == "u_deck_performance")) {
                        Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] tmp10 = default(Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]);
                        tmp10 = null;
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                            tmp10 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker6 = default(MsgPack.Unpacker);
                            subtreeUnpacker6 = null;
                            subtreeUnpacker6 = unpacker.ReadSubtree();
                            try {
                                tmp10 = this._serializer3.UnpackFrom(subtreeUnpacker6);
                            }
                            finally {
                                if ((null != subtreeUnpacker6)) {
                                    subtreeUnpacker6.Dispose();
                                }
                            }
                        }
                        if ((null != tmp10)) {
                            result.u_deck_performance = tmp10;
                        }
                        continue;
                    }
                    if ((tmp7 == "u_deck_lesson")) {
                        Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[] tmp11 = default(Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[]);
                        tmp11 = null;
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                            tmp11 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker7 = default(MsgPack.Unpacker);
                            subtreeUnpacker7 = null;
                            subtreeUnpacker7 = unpacker.ReadSubtree();
                            try {
                                tmp11 = this._serializer2.UnpackFrom(subtreeUnpacker7);
                            }
                            finally {
                                if ((null != subtreeUnpacker7)) {
                                    subtreeUnpacker7.Dispose();
                                }
                            }
                        }
                        if ((null != tmp11)) {
                            result.u_deck_lesson = tmp11;
                        }
                        continue;
                    }
                    if ((tmp7 == "u_deck_battle")) {
                        Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[] tmp12 = default(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]);
                        tmp12 = null;
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false)) {
                            tmp12 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker8 = default(MsgPack.Unpacker);
                            subtreeUnpacker8 = null;
                            subtreeUnpacker8 = unpacker.ReadSubtree();
                            try {
                                tmp12 = this._serializer1.UnpackFrom(subtreeUnpacker8);
                            }
                            finally {
                                if ((null != subtreeUnpacker8)) {
                                    subtreeUnpacker8.Dispose();
                                }
                            }
                        }
                        if ((null != tmp12)) {
                            result.u_deck_battle = tmp12;
                        }
                        continue;
                    }
                    unpacker.Skip();
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
