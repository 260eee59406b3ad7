/*
 * Converts a UserObject holding one int member, open_id_state, to and from MessagePack. The
 * constructor fetches a string serializer and an int serializer from the SerializationContext
 * once, and both pack and unpack reuse them. Packing always writes a one-entry map, with the
 * member name as the key and the int as the value. Unpacking accepts that map form, matching keys
 * by name and skipping unknown ones. It also accepts a positional array whose first element is
 * open_id_state. A nil value or an absent element leaves the member as the new instance holds it.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    
    
    /// <summary>
    ///     <see cref="T:MsgPack.Serialization.MessagePackSerializer`1" /> for <see cref="T:Comm.Core.Api.Transfer.Snschange.Response.User.UserObject" />.
    /// </summary>
    /// <remarks>
    ///     Don't use this type directly; this type is for internal use by generated serializer.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Transfer_Snschange_Response_User_UserObjectSerializer : MessagePackSerializer<Comm.Core.Api.Transfer.Snschange.Response.User.UserObject>
    {
        
        /// <summary>
        /// Writes the key string in PackToCore; set once by the constructor and reused for every
        /// call.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Writes the int value of open_id_state; set once by the constructor.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Transfer_Snschange_Response_User_UserObjectSerializer(SerializationContext context)  : 
                base(context)
        {
            // No polymorphism schema is passed, so the context's default serializer for each
            // requested type is used.
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Snschange.Response.User.UserObject objectTree)
        {
            // The header count must equal the number of key/value pairs written below; if it is
            // larger or smaller, a reader pairs later keys and values wrongly.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "open_id_state");
            this._serializer1.PackTo(packer, objectTree.open_id_state);
        }
        
        protected override Comm.Core.Api.Transfer.Snschange.Response.User.UserObject UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Transfer.Snschange.Response.User.UserObject result = default(Comm.Core.Api.Transfer.Snschange.Response.User.UserObject);
            result = new Comm.Core.Api.Transfer.Snschange.Response.User.UserObject();
            // Array form is positional, with element 0 being open_id_state. When the array has
            // zero elements nothing is read, and the member keeps its constructor value.
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i = default(int);
                i = 0;
                if ((i < itemsCount))
                {
                    global::System.Nullable<int> nullable1 = default(global::System.Nullable<int>);
                    nullable1 = new System.Nullable<int>();
                    // A nil element gives an empty Nullable, so the assignment below is skipped
                    // instead of storing 0.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snschange.Response.User.UserObject), "Int32 open_id_state");
                    if (nullable1.HasValue)
                    {
                        result.open_id_state = nullable1.Value;
                    }
                }
                i = (i + 1);
            }
            else
            {
                int unpacked = default(int);
                unpacked = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form: each of the unpacked entries is read in stream order as a key string
                // followed by its value.
                for (int i = 0; (i < unpacked); i = (i + 1))
                {
                    string uk = default(string);
                    string nullable = default(string);
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snschange.Response.User.UserObject), "MemberName");
                    if ((nullable != null))
                    {
                        uk = nullable;
                    }
                    else
                    {
                        // A nil key matches no member, so it aborts the whole unpack with an
                        // exception.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((uk == "open_id_state"))
                    {
                        global::System.Nullable<int> nullable_0 = default(global::System.Nullable<int>);
                        nullable_0 = new System.Nullable<int>();
                        nullable_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snschange.Response.User.UserObject), "Int32 open_id_state");
                        if (nullable_0.HasValue)
                        {
                            result.open_id_state = nullable_0.Value;
                        }
                    }
                    else
                    {
                        // The value of an unrecognised key is skipped, so the next iteration
                        // starts on the next key instead of reading that value as a key.
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition is true and whenFalse otherwise, like the ?: operator.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }
    }
}
