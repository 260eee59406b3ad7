/*
 * Converts StoryObject to and from MessagePack; its only member, last, is an array of LastObject
 * values. Packing writes a one-entry map. Unpacking accepts that map or a one-element positional
 * array. In both cases the array value is handed to the LastObject[] serializer obtained in the
 * constructor, which in turn depends on a LastObject serializer registered in the same context.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Object serializer implementation for <see cref="global::Comm.Core.Api.Info.Low.Response.Story.StoryObject"/>.
    /// </summary>
    /// <remarks>
    /// This class Inherits <see cref="MessagePackSerializer{T}"/>. See this class for detail.
    /// <para>
    /// This class was generated with MsgPack.Serialization.CodeDomSerializers 0.6.0.0.
    /// </para>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Info_Low_Response_Story_StoryObjectSerializer : MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Story.StoryObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the LastObject[] member, used for both writing and reading last.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject[]> _serializer1;
        
        public Comm_Core_Api_Info_Low_Response_Story_StoryObjectSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject[]>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Low.Response.Story.StoryObject objectTree) {
            // One key/value pair follows, so the header count is 1.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "last");
            this._serializer1.PackTo(packer, objectTree.last);
        }
        
        protected override global::Comm.Core.Api.Info.Low.Response.Story.StoryObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Info.Low.Response.Story.StoryObject result = default(global::Comm.Core.Api.Info.Low.Response.Story.StoryObject);
            result = new global::Comm.Core.Api.Info.Low.Response.Story.StoryObject();
            // Array form: the first element, if present, is the last member. An empty array reads
            // nothing and returns a StoryObject with its constructor defaults.
            if (unpacker.IsArrayHeader) {
                int nullablesSpecifiedCount = 0;
                // The remaining-element count decides whether the single member is read at all.
                nullablesSpecifiedCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject[] nullable = default(global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject[]);
                if ((nullablesSpecifiedCount > 0)) {
                    // An explicit Read moves onto the element. A stream that ends here raises a
                    // missing-item error for position 0.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar such as nil goes straight to the array serializer. A real array is
                    // read through a subtree unpacker limited to that collection, which is
                    // disposed in finally.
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
                            if ((subTreeUnpacker != null)) {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                // A null result leaves last as the constructor set it, so a nil element does not
                // clear the member.
                if ((nullable != null)) {
                    result.last = nullable;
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
                    // Map keys must be non-null strings; a nil key throws a null-is-prohibited
                    // error.
                    nullablemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Story.StoryObject), "MemberName");
                    if ((nullablemberName != null)) {
                        memberName = nullablemberName;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Only the exact key "last" is decoded; matching uses ordinal string equality.
                    if ((memberName == "last")) {
                        global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject[] nullable0 = default(global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject[]);
                        // The value needs its own Read. The missing-item error reports i, the
                        // pair's index within the map.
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
                            result.last = nullable0;
                        }
                    }
                    else {
                        // The values of all other keys are skipped so the loop stays aligned on
                        // key/value boundaries.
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
