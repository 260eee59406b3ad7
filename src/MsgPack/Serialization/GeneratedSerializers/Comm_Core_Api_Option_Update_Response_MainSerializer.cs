using System.Linq;
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 162

namespace MsgPack.Serialization.GeneratedSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Option_Update_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Option.Update.Response.Main> {
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        public Comm_Core_Api_Option_Update_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, global::Comm.Core.Api.Option.Update.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        protected override global::Comm.Core.Api.Option.Update.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Option.Update.Response.Main result = default(global::Comm.Core.Api.Option.Update.Response.Main);
            result = new global::Comm.Core.Api.Option.Update.Response.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                int unpacking_index = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((unpacking_index < itemsCount)) {
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        item_save_info = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            item_save_info = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((item_save_info != null)) {
                    result.item_save_info = item_save_info;
                }
                unpacking_index = (unpacking_index + 1);
            }
            else {
                int memberCount = default(int);
                memberCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int memberIndex = 0; (memberIndex < memberCount); memberIndex = (memberIndex + 1)) {
                    string mapKey_1 = default(string);
                    string memberName_0 = default(string);
                    memberName_0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Option.Update.Response.Main), "MemberName");
                    if ((memberName_0 == null)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    else {
                        mapKey_1 = memberName_0;
                    }
                    if ((mapKey_1 == "item_save_info")) {
                        global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info_1 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        if (!unpacker.Read()) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(memberIndex);
                        }
                        if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                            item_save_info_1 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker_1 = default(MsgPack.Unpacker);
                            subtreeUnpacker_1 = unpacker.ReadSubtree();
                            try {
                                item_save_info_1 = this._serializer1.UnpackFrom(subtreeUnpacker_1);
                            }
                            finally {
                                if ((subtreeUnpacker_1 != null)) {
                                    subtreeUnpacker_1.Dispose();
                                }
                            }
                        }
                        if ((item_save_info_1 != null)) {
                            result.item_save_info = item_save_info_1;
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
#pragma warning restore 162
