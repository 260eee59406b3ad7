namespace MsgPack.Serialization.GeneratedSerializers {
    using System.Linq;

    /// <summary>
    ///		<see cref="MessagePackSerializer{T}"/> implementation for CodeDOM.
    /// </summary>
    /// <remarks>
    ///		This object supports internal works for MsgPack for CLI.
    ///		Do not use this type directly.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class Comm_Core_Api_Story_Event_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Story.Event.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]> _serializer3;
        
        public Comm_Core_Api_Story_Event_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]>(schema3);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Story.Event.Response.Main objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "story_first_read");
            this._serializer2.PackTo(packer, objectTree.story_first_read);
            this._serializer0.PackTo(packer, "u_illust_album");
            this._serializer3.PackTo(packer, objectTree.u_illust_album);
        }
        
        protected override Comm.Core.Api.Story.Event.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Story.Event.Response.Main result = default(Comm.Core.Api.Story.Event.Response.Main);
            result = new Comm.Core.Api.Story.Event.Response.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int nullableCount = default(int);
                nullableCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject transformed0 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((itemsCount < nullableCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        transformed0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            transformed0 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((transformed0 != null)) {
                    result.item_save_info = transformed0;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject transformed1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((itemsCount < nullableCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        transformed1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
                        disposable1 = unpacker.ReadSubtree();
                        try {
                            transformed1 = this._serializer2.UnpackFrom(disposable1);
                        }
                        finally {
                            if ((disposable1 != null)) {
                                disposable1.Dispose();
                            }
                        }
                    }
                }
                if ((transformed1 != null)) {
                    result.story_first_read = transformed1;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[] transformed2 = default(Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]);
                if ((itemsCount < nullableCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        transformed2 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable2 = default(global::MsgPack.Unpacker);
                        disposable2 = unpacker.ReadSubtree();
                        try {
                            transformed2 = this._serializer3.UnpackFrom(disposable2);
                        }
                        finally {
                            if ((disposable2 != null)) {
                                disposable2.Dispose();
                            }
                        }
                    }
                }
                if ((transformed2 != null)) {
                    result.u_illust_album = transformed2;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int return_value0 = default(int);
                return_value0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < return_value0); i = (i + 1)) {
                    string memberName = default(string);
                    string transformed3 = default(string);
                    transformed3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Event.Response.Main), "MemberName");
                    if ((transformed3 != null)) {
                        memberName = transformed3;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "u_illust_album")) {
                        Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[] transformed4 = default(Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]);
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            transformed4 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker disposable3 = default(global::MsgPack.Unpacker);
                            disposable3 = unpacker.ReadSubtree();
                            try {
                                transformed4 = this._serializer3.UnpackFrom(disposable3);
                            }
                            finally {
                                if ((disposable3 != null)) {
                                    disposable3.Dispose();
                                }
                            }
                        }
                        if ((transformed4 != null)) {
                            result.u_illust_album = transformed4;
                        }
                    }
                    else {
                        if ((memberName == "story_first_read")) {
                            Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject transformed5 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                transformed5 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                global::MsgPack.Unpacker disposable4 = default(global::MsgPack.Unpacker);
                                disposable4 = unpacker.ReadSubtree();
                                try {
                                    transformed5 = this._serializer2.UnpackFrom(disposable4);
                                }
                                finally {
                                    if ((disposable4 != null)) {
                                        disposable4.Dispose();
                                    }
                                }
                            }
                            if ((transformed5 != null)) {
                                result.story_first_read = transformed5;
                            }
                        }
                        else {
                            if ((memberName == "item_save_info")) {
                                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject transformed6 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                                if ((unpacker.Read() == false)) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false))) {
                                    transformed6 = this._serializer1.UnpackFrom(unpacker);
                                }
                                else {
                                    global::MsgPack.Unpacker disposable5 = default(global::MsgPack.Unpacker);
                                    disposable5 = unpacker.ReadSubtree();
                                    try {
                                        transformed6 = this._serializer1.UnpackFrom(disposable5);
                                    }
                                    finally {
                                        if ((disposable5 != null)) {
                                            disposable5.Dispose();
                                        }
                                    }
                                }
                                if ((transformed6 != null)) {
                                    result.item_save_info = transformed6;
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
}
