namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Agree_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Agree.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]> _serializer1;
        
        public Comm_Core_Api_Friend_Agree_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Friend.Agree.Response.Main objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "friend_accept_list");
            this._serializer1.PackTo(packer, objectTree.friend_accept_list);
            this._serializer0.PackTo(packer, "friend_accept_list_date");
            this._serializer0.PackTo(packer, objectTree.friend_accept_list_date);
            this._serializer0.PackTo(packer, "friend_list");
            this._serializer1.PackTo(packer, objectTree.friend_list);
            this._serializer0.PackTo(packer, "friend_list_date");
            this._serializer0.PackTo(packer, objectTree.friend_list_date);
        }
        
        protected override Comm.Core.Api.Friend.Agree.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Agree.Response.Main result = default(Comm.Core.Api.Friend.Agree.Response.Main);
            result = new Comm.Core.Api.Friend.Agree.Response.Main();
            if (unpacker.IsArrayHeader) {
                int unpacking0 = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable0 = null;
                if ((unpacking0 < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        Unpacker subTreeUnpacker0 = default(Unpacker);
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.friend_accept_list = nullable0;
                }
                unpacking0 = (unpacking0 + 1);
                string nullable1 = null;
                if ((unpacking0 < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Main), "System.String friend_accept_list_date");
                }
                if ((nullable1 != null)) {
                    result.friend_accept_list_date = nullable1;
                }
                unpacking0 = (unpacking0 + 1);
                Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable2 = null;
                if ((unpacking0 < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable2 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        Unpacker subTreeUnpacker1 = default(Unpacker);
                        subTreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            nullable2 = this._serializer1.UnpackFrom(subTreeUnpacker1);
                        }
                        finally {
                            if ((subTreeUnpacker1 != null)) {
                                subTreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable2 != null)) {
                    result.friend_list = nullable2;
                }
                unpacking0 = (unpacking0 + 1);
                string nullable3 = null;
                if ((unpacking0 < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Main), "System.String friend_list_date");
                }
                if ((nullable3 != null)) {
                    result.friend_list_date = nullable3;
                }
                unpacking0 = (unpacking0 + 1);
            }
            else {
                int memberCount = 0;
                memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string key = null;
                    string nullable4 = null;
                    nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Main), "MemberName");
                    if ((nullable4 != null)) {
                        key = nullable4;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "friend_list_date")) {
                        string nullable5 = null;
                        nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Main), "System.String friend_list_date");
                        if ((nullable5 != null)) {
                            result.friend_list_date = nullable5;
                        }
                    }
                    else {
                        if ((key == "friend_list")) {
                            Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable6 = null;
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                        == false)) {
                                nullable6 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                Unpacker subTreeUnpacker2 = default(Unpacker);
                                subTreeUnpacker2 = unpacker.ReadSubtree();
                                try {
                                    nullable6 = this._serializer1.UnpackFrom(subTreeUnpacker2);
                                }
                                finally {
                                    if ((subTreeUnpacker2 != null)) {
                                        subTreeUnpacker2.Dispose();
                                    }
                                }
                            }
                            if ((nullable6 != null)) {
                                result.friend_list = nullable6;
                            }
                        }
                        else {
                            if ((key == "friend_accept_list_date")) {
                                string nullable7 = null;
                                nullable7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Agree.Response.Main), "System.String friend_accept_list_date");
                                if ((nullable7 != null)) {
                                    result.friend_accept_list_date = nullable7;
                                }
                            }
                            else {
                                if ((key == "friend_accept_list")) {
                                    Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable8 = null;
                                    if ((unpacker.Read() == false)) {
                                        throw SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                == false)) {
                                        nullable8 = this._serializer1.UnpackFrom(unpacker);
                                    }
                                    else {
                                        Unpacker subTreeUnpacker3 = default(Unpacker);
                                        subTreeUnpacker3 = unpacker.ReadSubtree();
                                        try {
                                            nullable8 = this._serializer1.UnpackFrom(subTreeUnpacker3);
                                        }
                                        finally {
                                            if ((subTreeUnpacker3 != null)) {
                                                subTreeUnpacker3.Dispose();
                                            }
                                        }
                                    }
                                    if ((nullable8 != null)) {
                                        result.friend_accept_list = nullable8;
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
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            return whenFalse;
        }
    }
}
