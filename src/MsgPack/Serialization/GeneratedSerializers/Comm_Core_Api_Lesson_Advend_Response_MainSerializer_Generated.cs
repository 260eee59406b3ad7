/*
 * Converts the Advend response Main object, which carries one nested ItemSaveInfoObject, to and
 * from MessagePack. Packing writes a one-entry map keyed item_save_info. Unpacking accepts that
 * map or a one-element array. In both cases the nested value is passed to the ItemSaveInfoObject
 * serializer fetched in the constructor. Array and map values are decoded through a subtree
 * unpacker; other values are decoded directly.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Object serializer implementation for <see cref="global::Comm.Core.Api.Lesson.Advend.Response.Main"/>.
    /// </summary>
    /// <remarks>
    /// This class Inherits <see cref="MessagePackSerializer{T}"/>. See this class for detail.
    /// <para>
    /// This class was generated with MsgPack.Serialization.CodeDomSerializers 0.6.0.0.
    /// </para>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Advend_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Lesson.Advend.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the nested item_save_info object, used for both writing and reading.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        public Comm_Core_Api_Lesson_Advend_Response_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Advend.Response.Main objectTree) {
            // One key/value pair follows, so the header count is 1.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        protected override global::Comm.Core.Api.Lesson.Advend.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Lesson.Advend.Response.Main result = default(global::Comm.Core.Api.Lesson.Advend.Response.Main);
            result = new global::Comm.Core.Api.Lesson.Advend.Response.Main();
            // Array form: the first element, if present, is item_save_info. An empty array returns
            // a Main with its constructor defaults.
            if (unpacker.IsArrayHeader) {
                int nullablesSpecifiedCount = 0;
                nullablesSpecifiedCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((nullablesSpecifiedCount > 0)) {
                    // An explicit Read steps onto the element value. End of input here throws a
                    // missing-item error for position 0.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // Non-collection values are handed straight to the nested serializer. An array
                    // or map is read through ReadSubtree, so the nested serializer sees only that
                    // collection.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subTreeUnpacker = default(global::MsgPack.Unpacker);
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(subTreeUnpacker);
                        }
                        finally {
                            // The subtree unpacker is disposed in finally, so it is released even
                            // if the nested read throws.
                            if ((subTreeUnpacker != null)) {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                // A null result leaves item_save_info unchanged rather than clearing it.
                if ((nullable != null)) {
                    result.item_save_info = nullable;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i = 0;
                for (
                ; (i < itemsCount); i = (i + 1)
                ) {
                    string memberName = default(string);
                    string nullablemberName = default(string);
                    nullablemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Advend.Response.Main), "MemberName");
                    if ((nullablemberName != null)) {
                        memberName = nullablemberName;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Only the exact key item_save_info is decoded; other keys fall through to
                    // Skip.
                    if ((memberName == "item_save_info")) {
                        global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable0 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        // The value needs its own Read. The missing-item error reports i, the
                        // index of the pair in the map.
                        if ((unpacker.Read() == false)) {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullable0 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker subTreeUnpacker = default(global::MsgPack.Unpacker);
                            subTreeUnpacker = unpacker.ReadSubtree();
                            try {
                                nullable0 = this._serializer1.UnpackFrom(subTreeUnpacker);
                            }
                            finally {
                                if ((subTreeUnpacker != null)) {
                                    subTreeUnpacker.Dispose();
                                }
                            }
                        }
                        if ((nullable0 != null)) {
                            result.item_save_info = nullable0;
                        }
                    }
                    else {
                        // Skipping the value of an unknown key keeps the loop positioned on the
                        // next key.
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
            return whenFalse;
        }
    }
}
