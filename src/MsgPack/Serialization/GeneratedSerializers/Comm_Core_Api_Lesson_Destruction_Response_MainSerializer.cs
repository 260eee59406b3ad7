#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 232
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    ///Schema:
    ///<code>
    ///{&quot;name&quot;:&quot;MsgPack_Serialization_CodeDomTypes_TempClass_13&quot;,&quot;members&quot;:[{&quot;type&quot;:&quot;Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject&quot;,&quot;name&quot;:&quot;item_save_info&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;String&quot;,&quot;value&quot;:&quot;item_save_info&quot;}]}]}]}
    ///</code>
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Destruction_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Destruction.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        public Comm_Core_Api_Lesson_Destruction_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Destruction.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        protected override Comm.Core.Api.Lesson.Destruction.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Lesson.Destruction.Response.Main result = default(Comm.Core.Api.Lesson.Destruction.Response.Main);
            result = new Comm.Core.Api.Lesson.Destruction.Response.Main();
            if (unpacker.IsArrayHeader) {
                int memberCount = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((memberCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        item_save_info = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try {
                            item_save_info = this._serializer1.UnpackFrom(subTreeUnpacker);
                        }
                        finally {
                            if ((subTreeUnpacker != null)) {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((item_save_info != null)) {
                    result.item_save_info = item_save_info;
                }
                memberCount = (memberCount + 1);
                return result;
            }
            int memberCount1 = 0;
            memberCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
            for (int i = 0; (i < memberCount1); i = (i + 1)) {
                string memberName = default(string);
                string memberName1 = default(string);
                memberName1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Destruction.Response.Main), "MemberName");
                if ((memberName1 != null)) {
                    memberName = memberName1;
                }
                else {
                    throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                }
                switch (memberName) {
                    case "item_save_info":
                        {
                            Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                item_save_info = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                                subTreeUnpacker = unpacker.ReadSubtree();
                                try {
                                    item_save_info = this._serializer1.UnpackFrom(subTreeUnpacker);
                                }
                                finally {
                                    if ((subTreeUnpacker != null)) {
                                        subTreeUnpacker.Dispose();
                                    }
                                }
                            }
                            if ((item_save_info != null)) {
                                result.item_save_info = item_save_info;
                            }
                            break;
                        }
                    default:
                        {
                            unpacker.Skip();
                            break;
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
#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 232
