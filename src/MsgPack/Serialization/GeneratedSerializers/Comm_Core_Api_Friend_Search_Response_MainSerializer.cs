namespace MsgPack.Serialization.GeneratedSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Search_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Search.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]> _serializer1;
        
        public Comm_Core_Api_Friend_Search_Response_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Friend.Search.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "guest_list");
            this._serializer1.PackTo(packer, objectTree.guest_list);
        }
        
        protected override Comm.Core.Api.Friend.Search.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Search.Response.Main result = default(Comm.Core.Api.Friend.Search.Response.Main);
            result = new Comm.Core.Api.Friend.Search.Response.Main();
            if (unpacker.IsArrayHeader) {
                int nextIndex = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] a_guest_list = default(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                if ((nextIndex < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        a_guest_list = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            a_guest_list = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((a_guest_list != null)) {
                    result.guest_list = a_guest_list;
                }
                nextIndex = (nextIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Search.Response.Main), "MemberName");
                    if ((nullCheckTemp0 != null)) {
                        memberName = nullCheckTemp0;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "guest_list")) {
                        Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullCheckTemp1 = default(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                        if ((unpacker.Read() == false)) {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullCheckTemp1 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                            subtreeUnpacker = unpacker.ReadSubtree();
                            try {
                                nullCheckTemp1 = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                            finally {
                                if ((subtreeUnpacker != null)) {
                                    subtreeUnpacker.Dispose();
                                }
                            }
                        }
                        if ((nullCheckTemp1 != null)) {
                            result.guest_list = nullCheckTemp1;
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
