namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Type specific serializer for <see cref="Comm.Core.Api.Friend.Acceptlistread.Request.Main"/>.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Friend_Acceptlistread_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Acceptlistread.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        public Comm_Core_Api_Friend_Acceptlistread_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0;
            schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            this._serializer0 = context.GetSerializer<string>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Friend.Acceptlistread.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "friend_accept_list_date");
            this._serializer0.PackTo(packer, objectTree.friend_accept_list_date);
        }
        
        protected override Comm.Core.Api.Friend.Acceptlistread.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Acceptlistread.Request.Main result;
            result = new Comm.Core.Api.Friend.Acceptlistread.Request.Main();
            if (unpacker.IsArrayHeader) {
                int unpackingContextLength;
                int itemsCount;
                itemsCount = 0;
                unpackingContextLength = UnpackHelpers.GetItemsCount(unpacker);
                string nullCheck0;
                nullCheck0 = null;
                if ((itemsCount < unpackingContextLength)) {
                    nullCheck0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Request.Main), "System.String friend_accept_list_date");
                }
                if ((nullCheck0 != null)) {
                    result.friend_accept_list_date = nullCheck0;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int unpackingContextLength;
                unpackingContextLength = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackingContextLength); i = (i + 1)) {
                    string memberName;
                    memberName = default(string);
                    string nullCheck1;
                    nullCheck1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Request.Main), "MemberName");
                    if ((nullCheck1 != null)) {
                        memberName = nullCheck1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "friend_accept_list_date")) {
                        string nullCheck2;
                        nullCheck2 = null;
                        nullCheck2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Acceptlistread.Request.Main), "System.String friend_accept_list_date");
                        if ((nullCheck2 != null)) {
                            result.friend_accept_list_date = nullCheck2;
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
