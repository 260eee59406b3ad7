namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Music_Get_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Music.Get.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[]> _serializer1;
        
        public Comm_Core_Api_Music_Get_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Music.Get.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "u_music");
            this._serializer1.PackTo(packer, objectTree.u_music);
        }
        
        protected override Comm.Core.Api.Music.Get.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Music.Get.Response.Main result = default(Comm.Core.Api.Music.Get.Response.Main);
            result = new Comm.Core.Api.Music.Get.Response.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                int nextStringKeyIndex = default(int);
                nextStringKeyIndex = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[] nullable0 = default(Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[]);
                if ((nextStringKeyIndex < itemsCount)) {
                    if (unpacker.Read()) {
                        if (true) {
                            if ((unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                                MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                                subtreeUnpacker = unpacker.ReadSubtree();
                                try {
                                    nullable0 = this._serializer1.UnpackFrom(subtreeUnpacker);
                                }
                                finally {
                                    if ((subtreeUnpacker != null)) {
                                        subtreeUnpacker.Dispose();
                                    }
                                }
                            }
                            else {
                                nullable0 = this._serializer1.UnpackFrom(unpacker);
                            }
                        }
                    }
                    else {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                }
                if ((nullable0 != null)) {
                    result.u_music = nullable0;
                }
                nextStringKeyIndex = (nextStringKeyIndex + 1);
            }
            else {
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string key = default(string);
                    string nullable__0 = default(string);
                    nullable__0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Music.Get.Response.Main), "MemberName");
                    if ((nullable__0 != null)) {
                        key = nullable__0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "u_music")) {
                        Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[] nullable1 = default(Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[]);
                        if (unpacker.Read()) {
                            if (true) {
                                if ((unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                                    MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                                    subtreeUnpacker = unpacker.ReadSubtree();
                                    try {
                                        nullable1 = this._serializer1.UnpackFrom(subtreeUnpacker);
                                    }
                                    finally {
                                        if ((subtreeUnpacker != null)) {
                                            subtreeUnpacker.Dispose();
                                        }
                                    }
                                }
                                else {
                                    nullable1 = this._serializer1.UnpackFrom(unpacker);
                                }
                            }
                        }
                        else {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if ((nullable1 != null)) {
                            result.u_music = nullable1;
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
