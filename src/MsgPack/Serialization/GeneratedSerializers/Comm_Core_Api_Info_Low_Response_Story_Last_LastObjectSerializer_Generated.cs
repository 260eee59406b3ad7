/*
 * Converts LastObject, a holder of three int identifiers, to and from MessagePack. Packing writes
 * a three-entry map keyed act_id, episode_id and section_id in that order. Unpacking accepts
 * either that map or an array whose elements fill the same three members positionally. The string
 * and int serializers are fetched once by the constructor and used only when packing; reading goes
 * through UnpackHelpers.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Object serializer implementation for <see cref="global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject"/>.
    /// </summary>
    /// <remarks>
    /// This class Inherits <see cref="MessagePackSerializer{T}"/>. See this class for detail.
    /// <para>
    /// This class was generated with MsgPack.Serialization.CodeDomSerializers 0.6.0.0.
    /// </para>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Info_Low_Response_Story_Last_LastObjectSerializer : MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject> {
        
        /// <summary>
        /// String serializer, used here only to write the three map keys.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Int serializer used for all three member values on write.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Looks up both serializers from the context with a null PolymorphismSchema before any
        /// pack or unpack call can use them.
        /// </summary>
        public Comm_Core_Api_Info_Low_Response_Story_Last_LastObjectSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject objectTree) {
            // The map header count of 3 must equal the number of key/value pairs written below.
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "act_id");
            this._serializer1.PackTo(packer, objectTree.act_id);
            this._serializer0.PackTo(packer, "episode_id");
            this._serializer1.PackTo(packer, objectTree.episode_id);
            this._serializer0.PackTo(packer, "section_id");
            this._serializer1.PackTo(packer, objectTree.section_id);
        }
        
        /// <summary>
        /// Builds a new LastObject and fills it from either an array or a map, depending on the
        /// current header.
        /// </summary>
        protected override global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject result = default(global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject);
            result = new global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject();
            // Array form: elements map in order to act_id, episode_id and section_id, matching the
            // key order PackToCore writes.
            if (unpacker.IsArrayHeader) {
                int nullablesSpecifiedCount = 0;
                // The remaining-element count gates each read. For example, a 2-element array sets
                // act_id and episode_id, while section_id keeps its constructor value because the
                // count has dropped to 0.
                nullablesSpecifiedCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> nullable = default(global::System.Nullable<int>);
                if ((nullablesSpecifiedCount > 0)) {
                    // Reading as Nullable<int> lets a nil element be ignored instead of failing or
                    // being stored as 0.
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject), "Int32 act_id");
                }
                // Only a non-nil value overwrites act_id; otherwise the constructor value stays.
                if (nullable.HasValue) {
                    result.act_id = nullable.Value;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
                global::System.Nullable<int> nullable0 = default(global::System.Nullable<int>);
                if ((nullablesSpecifiedCount > 0)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject), "Int32 episode_id");
                }
                if (nullable0.HasValue) {
                    result.episode_id = nullable0.Value;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
                global::System.Nullable<int> nullable1 = default(global::System.Nullable<int>);
                if ((nullablesSpecifiedCount > 0)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject), "Int32 section_id");
                }
                if (nullable1.HasValue) {
                    result.section_id = nullable1.Value;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form: one key and one value are consumed per pass, for itemsCount passes.
                int i = 0;
                for (
                ; (i < itemsCount); i = (i + 1)
                ) {
                    string memberName = default(string);
                    string nullablemberName = default(string);
                    // A nil key throws a null-is-prohibited error for MemberName and stops the
                    // unpack.
                    nullablemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject), "MemberName");
                    if ((nullablemberName != null)) {
                        memberName = nullablemberName;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are compared by exact ordinal equality, in the order section_id,
                    // episode_id, act_id. Order is irrelevant to the result, and a repeated key
                    // keeps its last value.
                    if ((memberName == "section_id")) {
                        global::System.Nullable<int> nullable2 = default(global::System.Nullable<int>);
                        nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject), "Int32 section_id");
                        if (nullable2.HasValue) {
                            result.section_id = nullable2.Value;
                        }
                    }
                    else {
                        if ((memberName == "episode_id")) {
                            global::System.Nullable<int> nullable3 = default(global::System.Nullable<int>);
                            nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject), "Int32 episode_id");
                            if (nullable3.HasValue) {
                                result.episode_id = nullable3.Value;
                            }
                        }
                        else {
                            if ((memberName == "act_id")) {
                                global::System.Nullable<int> nullable4 = default(global::System.Nullable<int>);
                                nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.Story.Last.LastObject), "Int32 act_id");
                                if (nullable4.HasValue) {
                                    result.act_id = nullable4.Value;
                                }
                            }
                            else {
                                // An unrecognised key has its value skipped, keeping the reader
                                // aligned on the next key.
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
            // The constructed LastObject is returned whether or not any member was set.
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
