namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Box_History_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Box.History.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject[]> _serializer1;
        
        public Comm_Core_Api_Box_History_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Box.History.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "u_box_history");
            this._serializer1.PackTo(packer, objectTree.u_box_history);
        }
        
        protected override Comm.Core.Api.Box.History.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Box.History.Response.Main result = default(Comm.Core.Api.Box.History.Response.Main);
            result = new Comm.Core.Api.Box.History.Response.Main();
            if (unpacker.IsArrayHeader) {
                int i = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject[] nullable0 = default(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject[]);
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.u_box_history = nullable0;
                }
                i = (i + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i0 = 0; (i0 < itemsCount0); i0 = (i0 + 1)) {
                    string nullable1 = default(string);
                    string memberName = default(string);
                    memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.History.Response.Main), "MemberName");
                    if ((memberName != null)) {
                        nullable1 = memberName;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable1 == "u_box_history")) {
                        Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject[] nullable2 = default(Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject[]);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false)) {
                            nullable2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker disposable 
                                        = default(MsgPack.Unpacker);
                            disposable = unpacker.ReadSubtree();
                            try {
                                nullable2 = this._serializer1.UnpackFrom(disposable);
                            }
                            finally {
                                if ((disposable != null)) {
                                    disposable.Dispose();
                                }
                            }
                        }
                        if ((nullable2 != null)) {
                            result.u_box_history = nullable2;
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
