/*
 * Converts a Comm.Core.Api.Shop.Iosverify.Response.Main to and from MessagePack. Its only member,
 * item_save_info, is a nested ItemSaveInfoObject handled by a serializer obtained from the
 * SerializationContext. PackToCore writes a one-entry map and hands the nested object to that
 * serializer. UnpackFromCore accepts a map or a one-position array; for the nested value it first
 * advances the unpacker itself, then delegates either directly or through a subtree reader.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System.Linq;
    using MsgPack;
    using MsgPack.Serialization;
    
    
    /// <summary>
    ///    MessagePack serializer implementation for <see cref="global::Comm.Core.Api.Shop.Iosverify.Response.Main"/>.
    /// </summary>
    /// <remarks>
    ///    The generated serializer class explicitly disables CodeDOM execution when the environment is running on full .NET framework.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Iosverify_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Shop.Iosverify.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the nested ItemSaveInfoObject, shared by packing and by both unpack
        /// branches.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        public Comm_Core_Api_Shop_Iosverify_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.Iosverify.Response.Main objectTree) {
            // The header count of 1 matches the one pair written; the layout of the nested value
            // is left entirely to _serializer1.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        protected override global::Comm.Core.Api.Shop.Iosverify.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Shop.Iosverify.Response.Main result = default(global::Comm.Core.Api.Shop.Iosverify.Response.Main);
            result = new global::Comm.Core.Api.Shop.Iosverify.Response.Main();
            if (unpacker.IsArrayHeader) {
                int nullableLastIndex = default(int);
                int itemsCount0 = default(int);
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((nullableLastIndex < itemsCount0)) {
                    // Unlike the string and int reads in the sibling serializers, this nested read
                    // first moves the unpacker onto the value itself. If the stream ends there,
                    // NewMissingItem(0) reports position 0 as missing.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar value such as nil is handed straight to the nested serializer. An
                    // array or map header is wrapped in ReadSubtree instead, which limits the
                    // nested serializer to that one collection.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable = _serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            nullable = _serializer1.UnpackFrom(disposable0);
                        }
                        finally {
                            // Disposing the subtree in finally, even when the nested unpack
                            // throws, ends the nested read so the outer unpacker can carry on
                            // after it.
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                // A null result leaves item_save_info at the constructor's value.
                if ((nullable != null)) {
                    result.item_save_info = nullable;
                }
                nullableLastIndex = (nullableLastIndex + 1);
            }
            else {
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int look = 0; (look < itemsCount1); look = (look + 1)) {
                    string memberName0 = default(string);
                    string nullable1 = default(string);
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Response.Main), "MemberName");
                    if ((nullable1 != null)) {
                        memberName0 = nullable1;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // The map form repeats the same read-then-delegate steps. Here the
                    // missing-item error carries the loop index look, which is the pair's position
                    // in the map, instead of 0.
                    if ((memberName0 == "item_save_info")) {
                        global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable2 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        if ((unpacker.Read() == false)) {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(look);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullable2 = _serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                            disposable1 = unpacker.ReadSubtree();
                            try {
                                nullable2 = _serializer1.UnpackFrom(disposable1);
                            }
                            finally {
                                if ((disposable1 != null)) {
                                    disposable1.Dispose();
                                }
                            }
                        }
                        if ((nullable2 != null)) {
                            result.item_save_info = nullable2;
                        }
                    }
                    else {
                        // The values of unknown keys are skipped so the next pass begins on a key.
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
