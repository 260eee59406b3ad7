/*
 * Converts a Main object holding one int member, transfer_flag, to and from MessagePack. The
 * constructor resolves a string serializer and an int serializer from the SerializationContext,
 * and PackToCore and UnpackFromCore share them. Output is always a one-entry map keyed
 * "transfer_flag". Input may be that map, in which other keys are skipped, or an array whose
 * element 0 is the flag. When the element is nil or absent, the flag stays at its constructor
 * value.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    
    
    /// <summary>
    ///     <see cref="T:MsgPack.Serialization.MessagePackSerializer`1" /> for <see cref="T:Comm.Core.Api.Transfer.Snsregister.Response.Main" />.
    /// </summary>
    /// <remarks>
    ///     Don't use this type directly; this type is for internal use by generated serializer.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Transfer_Snsregister_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Transfer.Snsregister.Response.Main>
    {
        
        /// <summary>
        /// String serializer used only to emit the "transfer_flag" key.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Int serializer used to emit the transfer_flag value.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Transfer_Snsregister_Response_MainSerializer(SerializationContext context)  : 
                base(context)
        {
            // Passing a null schema requests the plain serializer for string rather than a
            // polymorphic one.
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Snsregister.Response.Main objectTree)
        {
            // Exactly one key/value pair follows, so the header says 1; adding a member requires
            // raising this count to match.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "transfer_flag");
            this._serializer1.PackTo(packer, objectTree.transfer_flag);
        }
        
        protected override Comm.Core.Api.Transfer.Snsregister.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Transfer.Snsregister.Response.Main result = default(Comm.Core.Api.Transfer.Snsregister.Response.Main);
            result = new Comm.Core.Api.Transfer.Snsregister.Response.Main();
            // Positional input: element 0 is transfer_flag. For example, an empty array leaves
            // transfer_flag at the value the constructor gave it.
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
                    // Nil comes back as an empty Nullable and is not assigned, so it does not turn
                    // into 0.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Main), "Int32 transfer_flag");
                    if (nullable1.HasValue)
                    {
                        result.transfer_flag = nullable1.Value;
                    }
                }
                i = (i + 1);
            }
            else
            {
                int unpacked = default(int);
                unpacked = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map input: every entry is a key string followed by its value, and the entries
                // may come in any order.
                for (int i = 0; (i < unpacked); i = (i + 1))
                {
                    string uk = default(string);
                    string nullable = default(string);
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Main), "MemberName");
                    if ((nullable != null))
                    {
                        uk = nullable;
                    }
                    else
                    {
                        // A key that unpacks as nil cannot identify a member, so unpacking fails
                        // here.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((uk == "transfer_flag"))
                    {
                        global::System.Nullable<int> nullable_0 = default(global::System.Nullable<int>);
                        nullable_0 = new System.Nullable<int>();
                        nullable_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Snsregister.Response.Main), "Int32 transfer_flag");
                        if (nullable_0.HasValue)
                        {
                            result.transfer_flag = nullable_0.Value;
                        }
                    }
                    else
                    {
                        // Consumes the value of any key other than "transfer_flag", keeping the
                        // reader aligned on the next key.
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Picks whenTrue if condition is true, else whenFalse.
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
