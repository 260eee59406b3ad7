namespace MsgPack.Serialization.GeneratedSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Task_Weekly_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Task.Weekly.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        public Comm_Core_Api_Task_Weekly_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Task.Weekly.Response.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "task_weekly_achievement");
            this._serializer2.PackTo(packer, objectTree.task_weekly_achievement);
        }
        
        protected override Comm.Core.Api.Task.Weekly.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Task.Weekly.Response.Main result = default(Comm.Core.Api.Task.Weekly.Response.Main);
            result = new Comm.Core.Api.Task.Weekly.Response.Main();
            if (unpacker.IsArrayHeader) {
                int unpacked = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((unpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader != true) 
                                && (unpacker.IsMapHeader != true))) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        Unpacker subtreeUnpacker0 = default(Unpacker);
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((subtreeUnpacker0 != null)) {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable != null)) {
                    result.item_save_info = nullable;
                }
                unpacked = (unpacked + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable0 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((unpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader != true) 
                                && (unpacker.IsMapHeader != true))) {
                        nullable0 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        Unpacker subtreeUnpacker1 = default(Unpacker);
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer2.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((subtreeUnpacker1 != null)) {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.task_weekly_achievement = nullable0;
                }
                unpacked = (unpacked + 1);
            }
            else {
                int resultCount = 0;
                resultCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < resultCount); i = (i + 1)) {
                    string name = default(string);
                    string nullable1 = default(string);
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Response.Main), "MemberName");
                    if ((nullable1 != null)) {
                        name = nullable1;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "task_weekly_achievement")) {
                        Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable2 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                        nullable2 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader != true) 
                                    && (unpacker.IsMapHeader != true))) {
                            nullable2 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            Unpacker subtreeUnpacker2 = default(Unpacker);
                            subtreeUnpacker2 = unpacker.ReadSubtree();
                            try {
                                nullable2 = this._serializer2.UnpackFrom(subtreeUnpacker2);
                            }
                            finally {
                                if ((subtreeUnpacker2 != null)) {
                                    subtreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if ((nullable2 != null)) {
                            result.task_weekly_achievement = nullable2;
                        }
                    }
                    else {
                        if ((name == "item_save_info")) {
                            Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable3 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                            nullable3 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader != true) 
                                        && (unpacker.IsMapHeader != true))) {
                                nullable3 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                Unpacker subtreeUnpacker3 = default(Unpacker);
                                subtreeUnpacker3 = unpacker.ReadSubtree();
                                try {
                                    nullable3 = this._serializer1.UnpackFrom(subtreeUnpacker3);
                                }
                                finally {
                                    if ((subtreeUnpacker3 != null)) {
                                        subtreeUnpacker3.Dispose();
                                    }
                                }
                            }
                            if ((nullable3 != null)) {
                                result.item_save_info = nullable3;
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
