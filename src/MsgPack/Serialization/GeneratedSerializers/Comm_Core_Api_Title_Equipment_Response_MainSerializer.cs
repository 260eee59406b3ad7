namespace MsgPack.Serialization.GeneratedSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Title_Equipment_Response_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Title.Equipment.Response.Main> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Title.Equipment.Response.User.UserObject> _serializer1;
        
        public Comm_Core_Api_Title_Equipment_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Title.Equipment.Response.User.UserObject>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Title.Equipment.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "user");
            this._serializer1.PackTo(packer, objectTree.user);
        }
        
        protected override Comm.Core.Api.Title.Equipment.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Title.Equipment.Response.Main result = default(Comm.Core.Api.Title.Equipment.Response.Main);
            result = new Comm.Core.Api.Title.Equipment.Response.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                if ((0 < itemsCount)) {
                    Comm.Core.Api.Title.Equipment.Response.User.UserObject nullable15197804 = default(Comm.Core.Api.Title.Equipment.Response.User.UserObject);
                    if ((!unpacker.Read())) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        nullable15197804 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable10 = default(MsgPack.Unpacker);
                        disposable10 = unpacker.ReadSubtree();
                        try {
                            nullable15197804 = this._serializer1.UnpackFrom(disposable10);
                        }
                        finally {
                            if ((disposable10 != null)) {
                                disposable10.Dispose();
                            }
                        }
                    }
                    if ((nullable15197804 != null)) {
                        result.user = nullable15197804;
                    }
                }
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string nullable17520306 = default(string);
                    string nullable18843808 = default(string);
                    nullable18843808 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Equipment.Response.Main), "MemberName");
                    if ((nullable18843808 != null)) {
                        nullable17520306 = nullable18843808;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable17520306 == "user")) {
                        Comm.Core.Api.Title.Equipment.Response.User.UserObject nullable20167311 = default(Comm.Core.Api.Title.Equipment.Response.User.UserObject);
                        if ((!unpacker.Read())) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                            nullable20167311 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker disposable11 = default(MsgPack.Unpacker);
                            disposable11 = unpacker.ReadSubtree();
                            try {
                                nullable20167311 = this._serializer1.UnpackFrom(disposable11);
                            }
                            finally {
                                if ((disposable11 != null)) {
                                    disposable11.Dispose();
                                }
                            }
                        }
                        if ((nullable20167311 != null)) {
                            result.user = nullable20167311;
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
