namespace MsgPack.Serialization.GeneratedSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Task_Weekly_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Task.Weekly.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int[]> _serializer1;
        
        public Comm_Core_Api_Task_Weekly_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Task.Weekly.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "task_weekly_id_list");
            this._serializer1.PackTo(packer, objectTree.task_weekly_id_list);
        }
        
        protected override Comm.Core.Api.Task.Weekly.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Task.Weekly.Request.Main result = default(Comm.Core.Api.Task.Weekly.Request.Main);
            result = new Comm.Core.Api.Task.Weekly.Request.Main();
            if (unpacker.IsArrayHeader) {
                int unpacked = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                int[] nullable = default(int[]);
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
                    result.task_weekly_id_list = nullable;
                }
                unpacked = (unpacked + 1);
            }
            else {
                int resultCount = 0;
                resultCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < resultCount); i = (i + 1)) {
                    string name = default(string);
                    string nullable0 = default(string);
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Task.Weekly.Request.Main), "MemberName");
                    if ((nullable0 != null)) {
                        name = nullable0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "task_weekly_id_list")) {
                        int[] nullable1 = default(int[]);
                        nullable1 = default(int[]);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader != true) 
                                    && (unpacker.IsMapHeader != true))) {
                            nullable1 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            Unpacker subtreeUnpacker1 = default(Unpacker);
                            subtreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                nullable1 = this._serializer1.UnpackFrom(subtreeUnpacker1);
                            }
                            finally {
                                if ((subtreeUnpacker1 != null)) {
                                    subtreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable1 != null)) {
                            result.task_weekly_id_list = nullable1;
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
