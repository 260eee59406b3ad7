namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Represents type-specific serializer for <see cref="T:Comm.Core.Api.Deck.Battle.Response.Main"/>.
    /// </summary>
    /// <remarks>
    /// NOTE: If you are using AOT code generation tool (mpu.exe), this class can be re-generated as sources.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Deck_Battle_Response_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Deck.Battle.Response.Main> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]> _serializer1;
        
        public Comm_Core_Api_Deck_Battle_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Deck.Battle.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "u_deck_battle");
            this._serializer1.PackTo(packer, objectTree.u_deck_battle);
        }
        
        protected override Comm.Core.Api.Deck.Battle.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Deck.Battle.Response.Main result = default(Comm.Core.Api.Deck.Battle.Response.Main);
            result = new Comm.Core.Api.Deck.Battle.Response.Main();
            if (unpacker.IsArrayHeader) {
                int unpackingContext = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[] nullable = default(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]);
                if ((unpackingContext < itemsCount)) {
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable = default(MsgPack.Unpacker);
                        disposable = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(disposable);
                        }
                        finally {
                            if ((disposable != null)) {
                                disposable.Dispose();
                            }
                        }
                    }
                }
                if ((nullable != null)) {
                    result.u_deck_battle = nullable;
                }
                unpackingContext = (unpackingContext + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheck = default(string);
                    nullCheck = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Deck.Battle.Response.Main), "MemberName");
                    if ((nullCheck != null)) {
                        memberName = nullCheck;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "u_deck_battle")) {
                        Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[] nullable = default(Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]);
                        if (!unpacker.Read()) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                            nullable = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker disposable = default(MsgPack.Unpacker);
                            disposable = unpacker.ReadSubtree();
                            try {
                                nullable = this._serializer1.UnpackFrom(disposable);
                            }
                            finally {
                                if ((disposable != null)) {
                                    disposable.Dispose();
                                }
                            }
                        }
                        if ((nullable != null)) {
                            result.u_deck_battle = nullable;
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
}
