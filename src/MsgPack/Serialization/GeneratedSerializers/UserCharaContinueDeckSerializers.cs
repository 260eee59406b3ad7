namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UChara.UCharaObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UChara.UCharaObject objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "chara_id");
            this._serializer1.PackTo(packer, objectTree.chara_id);
        }
        
        protected override Comm.Core.Api.GenericObjects.User.UChara.UCharaObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.User.UChara.UCharaObject result = default(Comm.Core.Api.GenericObjects.User.UChara.UCharaObject);
            result = new Comm.Core.Api.GenericObjects.User.UChara.UCharaObject();
            if (unpacker.IsArrayHeader) {
                int nullabilityHolder0 = default(int);
                int nullabilityHolder1 = default(int);
                nullabilityHolder1 = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullableValue0 = default(System.Nullable<int>);
                nullableValue0 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UChara.UCharaObject), "Int32 chara_id");
                }
                if (nullableValue0.HasValue) {
                    result.chara_id = nullableValue0.Value;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
            }
            else {
                int nullabilityHolder2 = default(int);
                int nullabilityHolder3 = default(int);
                nullabilityHolder3 = UnpackHelpers.GetItemsCount(unpacker);
                for (
                ; (nullabilityHolder2 < nullabilityHolder3); 
                 nullabilityHolder2 = (nullabilityHolder2 + 1)) {
                    string unpackingMemberName0 = default(string);
                    string nullabilityHolder4 = default(string);
                    nullabilityHolder4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UChara.UCharaObject), "MemberName");
                    if ((nullabilityHolder4 != null)) {
                        unpackingMemberName0 = nullabilityHolder4;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((unpackingMemberName0 == "chara_id")) {
                        System.Nullable<int> nullableValue1 = default(System.Nullable<int>);
                        nullableValue1 = null;
                        nullableValue1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UChara.UCharaObject), "Int32 chara_id");
                        if (nullableValue1.HasValue) {
                            result.chara_id = nullableValue1.Value;
                        }
                    }
                    else {
                        unpacker.Skip();
                    }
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
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<System.Nullable<int>> _serializer1;
        
        public Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<System.Nullable<int>>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "lesson_id");
            this._serializer1.PackTo(packer, objectTree.lesson_id);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
            this._serializer0.PackTo(packer, "use_deck_no");
            this._serializer1.PackTo(packer, objectTree.use_deck_no);
        }
        
        protected override Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject result = default(Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject);
            result = new Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject();
            if (unpacker.IsArrayHeader) {
                int nullabilityHolder0 = default(int);
                int nullabilityHolder1 = default(int);
                nullabilityHolder1 = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullableValue0 = default(System.Nullable<int>);
                nullableValue0 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject), "System.Nullable`1[System.Int32] lesson_id");
                }
                if (nullableValue0.HasValue) {
                    result.lesson_id = nullableValue0;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<int> nullableValue1 = default(System.Nullable<int>);
                nullableValue1 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject), "System.Nullable`1[System.Int32] program_id");
                }
                if (nullableValue1.HasValue) {
                    result.program_id = nullableValue1;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<int> nullableValue2 = default(System.Nullable<int>);
                nullableValue2 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject), "System.Nullable`1[System.Int32] use_deck_no");
                }
                if (nullableValue2.HasValue) {
                    result.use_deck_no = nullableValue2;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
            }
            else {
                int nullabilityHolder2 = default(int);
                int nullabilityHolder3 = default(int);
                nullabilityHolder3 = UnpackHelpers.GetItemsCount(unpacker);
                for (
                ; (nullabilityHolder2 < nullabilityHolder3); 
                 nullabilityHolder2 = (nullabilityHolder2 + 1)) {
                    string unpackingMemberName0 = default(string);
                    string nullabilityHolder4 = default(string);
                    nullabilityHolder4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject), "MemberName");
                    if ((nullabilityHolder4 != null)) {
                        unpackingMemberName0 = nullabilityHolder4;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((unpackingMemberName0 == "use_deck_no")) {
                        System.Nullable<int> nullableValue3 = default(System.Nullable<int>);
                        nullableValue3 = null;
                        nullableValue3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject), "System.Nullable`1[System.Int32] use_deck_no");
                        if (nullableValue3.HasValue) {
                            result.use_deck_no = nullableValue3;
                        }
                    }
                    else {
                        if ((unpackingMemberName0 == "program_id")) {
                            System.Nullable<int> nullableValue4 = default(System.Nullable<int>);
                            nullableValue4 = null;
                            nullableValue4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject), "System.Nullable`1[System.Int32] program_id");
                            if (nullableValue4.HasValue) {
                                result.program_id = nullableValue4;
                            }
                        }
                        else {
                            if ((unpackingMemberName0 == "lesson_id")) {
                                System.Nullable<int> nullableValue5 = default(System.Nullable<int>);
                                nullableValue5 = null;
                                nullableValue5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject), "System.Nullable`1[System.Int32] lesson_id");
                                if (nullableValue5.HasValue) {
                                    result.lesson_id = nullableValue5;
                                }
                            }
                            else {
                                unpacker.Skip();
                            }
                        }
                    }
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
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject> _serializer1;
        
        public Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "continue_main");
            this._serializer1.PackTo(packer, objectTree.continue_main);
        }
        
        protected override Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject result = default(Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject);
            result = new Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject();
            if (unpacker.IsArrayHeader) {
                int nullabilityHolder0 = default(int);
                int nullabilityHolder1 = default(int);
                nullabilityHolder1 = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject nullableValue0 = default(Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject);
                nullableValue0 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if ((((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)) 
                                && (unpacker.IsArrayHeader == false))) {
                        nullableValue0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        // Without ReadSubtree(), it breaks the unpacking context when a member value is complex type.
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            nullableValue0 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((nullableValue0 != null)) {
                    result.continue_main = nullableValue0;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
            }
            else {
                int nullabilityHolder2 = default(int);
                int nullabilityHolder3 = default(int);
                nullabilityHolder3 = UnpackHelpers.GetItemsCount(unpacker);
                for (
                ; (nullabilityHolder2 < nullabilityHolder3); 
                 nullabilityHolder2 = (nullabilityHolder2 + 1)) {
                    string unpackingMemberName0 = default(string);
                    string nullabilityHolder4 = default(string);
                    nullabilityHolder4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject), "MemberName");
                    if ((nullabilityHolder4 != null)) {
                        unpackingMemberName0 = nullabilityHolder4;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((unpackingMemberName0 == "continue_main")) {
                        Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject nullableValue1 = default(Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject);
                        nullableValue1 = null;
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(nullabilityHolder2);
                        }
                        if ((((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)) 
                                    && (unpacker.IsArrayHeader == false))) {
                            nullableValue1 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            // Without ReadSubtree(), it breaks the unpacking context when a member value is complex type.
                            MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                            disposable1 = unpacker.ReadSubtree();
                            try {
                                nullableValue1 = this._serializer1.UnpackFrom(disposable1);
                            }
                            finally {
                                if ((disposable1 != null)) {
                                    disposable1.Dispose();
                                }
                            }
                        }
                        if ((nullableValue1 != null)) {
                            result.continue_main = nullableValue1;
                        }
                    }
                    else {
                        unpacker.Skip();
                    }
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
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UDeckBattle_UDeckBattleObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<System.Nullable<long>> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_GenericObjects_User_UDeckBattle_UDeckBattleObjectSerializer(SerializationContext context) : 
                base(context) {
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
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject objectTree) {
            packer.PackMapHeader(8);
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
            this._serializer0.PackTo(packer, "deck_name");
            this._serializer0.PackTo(packer, objectTree.deck_name);
            this._serializer0.PackTo(packer, "deck_no");
            this._serializer2.PackTo(packer, objectTree.deck_no);
            this._serializer0.PackTo(packer, "main_deck_flag");
            this._serializer2.PackTo(packer, objectTree.main_deck_flag);
        }
        
        protected override Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject result = default(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject);
            result = new Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject();
            if (unpacker.IsArrayHeader) {
                int nullabilityHolder0 = default(int);
                int nullabilityHolder1 = default(int);
                nullabilityHolder1 = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<long> nullableValue0 = default(System.Nullable<long>);
                nullableValue0 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue0 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "System.Nullable`1[System.Int64] card_no_1");
                }
                if (nullableValue0.HasValue) {
                    result.card_no_1 = nullableValue0;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<long> nullableValue1 = default(System.Nullable<long>);
                nullableValue1 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue1 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "System.Nullable`1[System.Int64] card_no_2");
                }
                if (nullableValue1.HasValue) {
                    result.card_no_2 = nullableValue1;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<long> nullableValue2 = default(System.Nullable<long>);
                nullableValue2 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue2 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "System.Nullable`1[System.Int64] card_no_3");
                }
                if (nullableValue2.HasValue) {
                    result.card_no_3 = nullableValue2;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<long> nullableValue3 = default(System.Nullable<long>);
                nullableValue3 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue3 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "System.Nullable`1[System.Int64] card_no_4");
                }
                if (nullableValue3.HasValue) {
                    result.card_no_4 = nullableValue3;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<long> nullableValue4 = default(System.Nullable<long>);
                nullableValue4 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue4 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "System.Nullable`1[System.Int64] card_no_5");
                }
                if (nullableValue4.HasValue) {
                    result.card_no_5 = nullableValue4;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                string nullableValue5 = default(string);
                nullableValue5 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "System.String deck_name");
                }
                if ((nullableValue5 != null)) {
                    result.deck_name = nullableValue5;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<int> nullableValue6 = default(System.Nullable<int>);
                nullableValue6 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "Int32 deck_no");
                }
                if (nullableValue6.HasValue) {
                    result.deck_no = nullableValue6.Value;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<int> nullableValue7 = default(System.Nullable<int>);
                nullableValue7 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "Int32 main_deck_flag");
                }
                if (nullableValue7.HasValue) {
                    result.main_deck_flag = nullableValue7.Value;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
            }
            else {
                int nullabilityHolder2 = default(int);
                int nullabilityHolder3 = default(int);
                nullabilityHolder3 = UnpackHelpers.GetItemsCount(unpacker);
                for (
                ; (nullabilityHolder2 < nullabilityHolder3); 
                 nullabilityHolder2 = (nullabilityHolder2 + 1)) {
                    string unpackingMemberName0 = default(string);
                    string nullabilityHolder4 = default(string);
                    nullabilityHolder4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "MemberName");
                    if ((nullabilityHolder4 != null)) {
                        unpackingMemberName0 = nullabilityHolder4;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((unpackingMemberName0 == "main_deck_flag")) {
                        System.Nullable<int> nullableValue8 = default(System.Nullable<int>);
                        nullableValue8 = null;
                        nullableValue8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "Int32 main_deck_flag");
                        if (nullableValue8.HasValue) {
                            result.main_deck_flag = nullableValue8.Value;
                        }
                    }
                    else {
                        if ((unpackingMemberName0 == "deck_no")) {
                            System.Nullable<int> nullableValue9 = default(System.Nullable<int>);
                            nullableValue9 = null;
                            nullableValue9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "Int32 deck_no");
                            if (nullableValue9.HasValue) {
                                result.deck_no = nullableValue9.Value;
                            }
                        }
                        else {
                            if ((unpackingMemberName0 == "deck_name")) {
                                string nullableValue10 = default(string);
                                nullableValue10 = null;
                                nullableValue10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "System.String deck_name");
                                if ((nullableValue10 != null)) {
                                    result.deck_name = nullableValue10;
                                }
                            }
                            else {
                                if ((unpackingMemberName0 == "card_no_5")) {
                                    System.Nullable<long> nullableValue11 = default(System.Nullable<long>);
                                    nullableValue11 = null;
                                    nullableValue11 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "System.Nullable`1[System.Int64] card_no_5");
                                    if (nullableValue11.HasValue) {
                                        result.card_no_5 = nullableValue11;
                                    }
                                }
                                else {
                                    if ((unpackingMemberName0 == "card_no_4")) {
                                        System.Nullable<long> nullableValue12 = default(System.Nullable<long>);
                                        nullableValue12 = null;
                                        nullableValue12 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "System.Nullable`1[System.Int64] card_no_4");
                                        if (nullableValue12.HasValue) {
                                            result.card_no_4 = nullableValue12;
                                        }
                                    }
                                    else {
                                        if ((unpackingMemberName0 == "card_no_3")) {
                                            System.Nullable<long> nullableValue13 = default(System.Nullable<long>);
                                            nullableValue13 = null;
                                            nullableValue13 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "System.Nullable`1[System.Int64] card_no_3");
                                            if (nullableValue13.HasValue) {
                                                result.card_no_3 = nullableValue13;
                                            }
                                        }
                                        else {
                                            if ((unpackingMemberName0 == "card_no_2")) {
                                                System.Nullable<long> nullableValue14 = default(System.Nullable<long>);
                                                nullableValue14 = null;
                                                nullableValue14 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "System.Nullable`1[System.Int64] card_no_2");
                                                if (nullableValue14.HasValue) {
                                                    result.card_no_2 = nullableValue14;
                                                }
                                            }
                                            else {
                                                if ((unpackingMemberName0 == "card_no_1")) {
                                                    System.Nullable<long> nullableValue15 = default(System.Nullable<long>);
                                                    nullableValue15 = null;
                                                    nullableValue15 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject), "System.Nullable`1[System.Int64] card_no_1");
                                                    if (nullableValue15.HasValue) {
                                                        result.card_no_1 = nullableValue15;
                                                    }
                                                }
                                                else {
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
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UDeckFavorite_UDeckFavoriteObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<long> _serializer1;
        
        private MessagePackSerializer<System.Nullable<long>> _serializer2;
        
        private MessagePackSerializer<int> _serializer3;
        
        public Comm_Core_Api_GenericObjects_User_UDeckFavorite_UDeckFavoriteObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<long>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<long>>(schema2);
            PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<int>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject objectTree) {
            packer.PackMapHeader(7);
            this._serializer0.PackTo(packer, "card_no_1");
            this._serializer1.PackTo(packer, objectTree.card_no_1);
            this._serializer0.PackTo(packer, "card_no_2");
            this._serializer2.PackTo(packer, objectTree.card_no_2);
            this._serializer0.PackTo(packer, "card_no_3");
            this._serializer2.PackTo(packer, objectTree.card_no_3);
            this._serializer0.PackTo(packer, "card_no_4");
            this._serializer2.PackTo(packer, objectTree.card_no_4);
            this._serializer0.PackTo(packer, "card_no_5");
            this._serializer2.PackTo(packer, objectTree.card_no_5);
            this._serializer0.PackTo(packer, "deck_name");
            this._serializer0.PackTo(packer, objectTree.deck_name);
            this._serializer0.PackTo(packer, "deck_no");
            this._serializer3.PackTo(packer, objectTree.deck_no);
        }
        
        protected override Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject result = default(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject);
            result = new Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject();
            if (unpacker.IsArrayHeader) {
                int nullabilityHolder0 = default(int);
                int nullabilityHolder1 = default(int);
                nullabilityHolder1 = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<long> nullableValue0 = default(System.Nullable<long>);
                nullableValue0 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue0 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "Int64 card_no_1");
                }
                if (nullableValue0.HasValue) {
                    result.card_no_1 = nullableValue0.Value;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<long> nullableValue1 = default(System.Nullable<long>);
                nullableValue1 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue1 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "System.Nullable`1[System.Int64] card_no_2");
                }
                if (nullableValue1.HasValue) {
                    result.card_no_2 = nullableValue1;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<long> nullableValue2 = default(System.Nullable<long>);
                nullableValue2 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue2 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "System.Nullable`1[System.Int64] card_no_3");
                }
                if (nullableValue2.HasValue) {
                    result.card_no_3 = nullableValue2;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<long> nullableValue3 = default(System.Nullable<long>);
                nullableValue3 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue3 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "System.Nullable`1[System.Int64] card_no_4");
                }
                if (nullableValue3.HasValue) {
                    result.card_no_4 = nullableValue3;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<long> nullableValue4 = default(System.Nullable<long>);
                nullableValue4 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue4 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "System.Nullable`1[System.Int64] card_no_5");
                }
                if (nullableValue4.HasValue) {
                    result.card_no_5 = nullableValue4;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                string nullableValue5 = default(string);
                nullableValue5 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "System.String deck_name");
                }
                if ((nullableValue5 != null)) {
                    result.deck_name = nullableValue5;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
                System.Nullable<int> nullableValue6 = default(System.Nullable<int>);
                nullableValue6 = null;
                if ((nullabilityHolder0 < nullabilityHolder1)) {
                    nullableValue6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "Int32 deck_no");
                }
                if (nullableValue6.HasValue) {
                    result.deck_no = nullableValue6.Value;
                }
                nullabilityHolder0 = (nullabilityHolder0 + 1);
            }
            else {
                int nullabilityHolder2 = default(int);
                int nullabilityHolder3 = default(int);
                nullabilityHolder3 = UnpackHelpers.GetItemsCount(unpacker);
                for (
                ; (nullabilityHolder2 < nullabilityHolder3); 
                 nullabilityHolder2 = (nullabilityHolder2 + 1)) {
                    string unpackingMemberName0 = default(string);
                    string nullabilityHolder4 = default(string);
                    nullabilityHolder4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "MemberName");
                    if ((nullabilityHolder4 != null)) {
                        unpackingMemberName0 = nullabilityHolder4;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((unpackingMemberName0 == "deck_no")) {
                        System.Nullable<int> nullableValue7 = default(System.Nullable<int>);
                        nullableValue7 = null;
                        nullableValue7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "Int32 deck_no");
                        if (nullableValue7.HasValue) {
                            result.deck_no = nullableValue7.Value;
                        }
                    }
                    else {
                        if ((unpackingMemberName0 == "deck_name")) {
                            string nullableValue8 = default(string);
                            nullableValue8 = null;
                            nullableValue8 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "System.String deck_name");
                            if ((nullableValue8 != null)) {
                                result.deck_name = nullableValue8;
                            }
                        }
                        else {
                            if ((unpackingMemberName0 == "card_no_5")) {
                                System.Nullable<long> nullableValue9 = default(System.Nullable<long>);
                                nullableValue9 = null;
                                nullableValue9 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "System.Nullable`1[System.Int64] card_no_5");
                                if (nullableValue9.HasValue) {
                                    result.card_no_5 = nullableValue9;
                                }
                            }
                            else {
                                if ((unpackingMemberName0 == "card_no_4")) {
                                    System.Nullable<long> nullableValue10 = default(System.Nullable<long>);
                                    nullableValue10 = null;
                                    nullableValue10 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "System.Nullable`1[System.Int64] card_no_4");
                                    if (nullableValue10.HasValue) {
                                        result.card_no_4 = nullableValue10;
                                    }
                                }
                                else {
                                    if ((unpackingMemberName0 == "card_no_3")) {
                                        System.Nullable<long> nullableValue11 = default(System.Nullable<long>);
                                        nullableValue11 = null;
                                        nullableValue11 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "System.Nullable`1[System.Int64] card_no_3");
                                        if (nullableValue11.HasValue) {
                                            result.card_no_3 = nullableValue11;
                                        }
                                    }
                                    else {
                                        if ((unpackingMemberName0 == "card_no_2")) {
                                            System.Nullable<long> nullableValue12 = default(System.Nullable<long>);
                                            nullableValue12 = null;
                                            nullableValue12 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "System.Nullable`1[System.Int64] card_no_2");
                                            if (nullableValue12.HasValue) {
                                                result.card_no_2 = nullableValue12;
                                            }
                                        }
                                        else {
                                            if ((unpackingMemberName0 == "card_no_1")) {
                                                System.Nullable<long> nullableValue13 = default(System.Nullable<long>);
                                                nullableValue13 = null;
                                                nullableValue13 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject), "Int64 card_no_1");
                                                if (nullableValue13.HasValue) {
                                                    result.card_no_1 = nullableValue13.Value;
                                                }
                                            }
                                            else {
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
