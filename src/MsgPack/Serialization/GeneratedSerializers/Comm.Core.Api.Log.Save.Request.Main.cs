namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Log_Save_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Log.Save.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        public Comm_Core_Api_Log_Save_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Log.Save.Request.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "contents");
            this._serializer0.PackTo(packer, objectTree.contents);
            this._serializer0.PackTo(packer, "filename");
            this._serializer0.PackTo(packer, objectTree.filename);
        }
        
        protected override Comm.Core.Api.Log.Save.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Log.Save.Request.Main result = default(Comm.Core.Api.Log.Save.Request.Main);
            result = new Comm.Core.Api.Log.Save.Request.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                int nextStringKeyIndex = default(int);
                nextStringKeyIndex = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                string nullable0 = default(string);
                if ((nextStringKeyIndex < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Save.Request.Main), "System.String contents");
                }
                if ((nullable0 != null)) {
                    result.contents = nullable0;
                }
                nextStringKeyIndex = (nextStringKeyIndex + 1);
                string nullable1 = default(string);
                if ((nextStringKeyIndex < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Save.Request.Main), "System.String filename");
                }
                if ((nullable1 != null)) {
                    result.filename = nullable1;
                }
                nextStringKeyIndex = (nextStringKeyIndex + 1);
            }
            else {
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string key = default(string);
                    string nullable__0 = default(string);
                    nullable__0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Save.Request.Main), "MemberName");
                    if ((nullable__0 != null)) {
                        key = nullable__0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "filename")) {
                        string nullable1 = default(string);
                        nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Save.Request.Main), "System.String filename");
                        if ((nullable1 != null)) {
                            result.filename = nullable1;
                        }
                    }
                    else {
                        if ((key == "contents")) {
                            string nullable2 = default(string);
                            nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Log.Save.Request.Main), "System.String contents");
                            if ((nullable2 != null)) {
                                result.contents = nullable2;
                            }
                        }
                        else {
                            unpacker.Skip();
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
