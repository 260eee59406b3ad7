/*
 * Converts UserObject, whose one member is the int card_max_extension, to and from MessagePack.
 * Packing writes a one-entry map. Unpacking accepts that map or an array whose first element holds
 * the value. A nil or absent value leaves the member as the UserObject constructor set it.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Object serializer implementation for <see cref="global::Comm.Core.Api.Info.Low.Response.User.UserObject"/>.
    /// </summary>
    /// <remarks>
    /// This class Inherits <see cref="MessagePackSerializer{T}"/>. See this class for detail.
    /// <para>
    /// This class was generated with MsgPack.Serialization.CodeDomSerializers 0.6.0.0.
    /// </para>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Info_Low_Response_User_UserObjectSerializer : MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.User.UserObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Int serializer for card_max_extension on write; reads use UnpackHelpers instead.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Info_Low_Response_User_UserObjectSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Low.Response.User.UserObject objectTree) {
            // The header count of 1 matches the single pair written below.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "card_max_extension");
            this._serializer1.PackTo(packer, objectTree.card_max_extension);
        }
        
        protected override global::Comm.Core.Api.Info.Low.Response.User.UserObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Info.Low.Response.User.UserObject result = default(global::Comm.Core.Api.Info.Low.Response.User.UserObject);
            result = new global::Comm.Core.Api.Info.Low.Response.User.UserObject();
            // Array form: the first element, if any, becomes card_max_extension. Any further
            // elements are not read here.
            if (unpacker.IsArrayHeader) {
                int nullablesSpecifiedCount = 0;
                nullablesSpecifiedCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> nullable = default(global::System.Nullable<int>);
                if ((nullablesSpecifiedCount > 0)) {
                    // The nullable read lets a nil element be ignored. For example, a one-element
                    // array holding nil leaves card_max_extension unchanged, while one holding 5
                    // sets it to 5.
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.User.UserObject), "Int32 card_max_extension");
                }
                if (nullable.HasValue) {
                    result.card_max_extension = nullable.Value;
                }
                nullablesSpecifiedCount = (nullablesSpecifiedCount - 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form: k counts key/value pairs, and each pass consumes one key and its
                // value.
                int k = 0;
                for (
                ; (k < itemsCount); k = (k + 1)
                ) {
                    string memberName = default(string);
                    string nullablemberName = default(string);
                    // A nil key is rejected with a null-is-prohibited error for MemberName.
                    nullablemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.User.UserObject), "MemberName");
                    if ((nullablemberName != null)) {
                        memberName = nullablemberName;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Only the exact key card_max_extension is recognised. If it appears twice,
                    // the later value wins.
                    if ((memberName == "card_max_extension")) {
                        global::System.Nullable<int> nullable0 = default(global::System.Nullable<int>);
                        nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Low.Response.User.UserObject), "Int32 card_max_extension");
                        if (nullable0.HasValue) {
                            result.card_max_extension = nullable0.Value;
                        }
                    }
                    else {
                        // Values under any other key are skipped so the next pass starts on a key.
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
