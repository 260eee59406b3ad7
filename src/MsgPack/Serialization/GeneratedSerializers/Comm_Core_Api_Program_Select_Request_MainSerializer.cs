/*
 * Converts the request body of the program select call to and from MessagePack; it carries one int
 * member, program_id. The constructor caches a string serializer for the key and an int serializer
 * for the value. Packing writes a one-entry map. Unpacking takes either a map keyed "program_id",
 * skipping other keys, or an array whose first element is the id, and it leaves program_id as
 * constructed when no value is read.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Linq;
    using MsgPack;
    
    
    /// <summary>
    ///    Serializer for "Comm.Core.Api.Program.Select.Request.Main".
    /// </summary>
    /// <remarks>
    ///    The type which is the target of this serializer has following members:
    ///    <list type="bullet">
    ///    <item><description>program_id</description></item>
    ///    </list>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Program_Select_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Program.Select.Request.Main>
    {
        
        /// <summary>
        ///    Gets <see cref="MsgPack.Serialization.MessagePackSerializer{String}"/>.
        ///    You should not use this type directly.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        ///    Gets <see cref="MsgPack.Serialization.MessagePackSerializer{Int32}"/>.
        ///    You should not use this type directly.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        ///    Initializes a new instance of the <see cref="Comm_Core_Api_Program_Select_Request_MainSerializer"/> class.
        /// </summary>
        /// <param name="context">The current context.</param>
        public Comm_Core_Api_Program_Select_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            // The int serializer is used only for writing; reading goes through UnpackHelpers
            // instead.
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        /// <summary>
        ///    Packs values of "Comm.Core.Api.Program.Select.Request.Main" to specified <see cref="MsgPack.Packer"/>.
        /// </summary>
        /// <param name="packer">The <see cref="MsgPack.Packer"/>.</param>
        /// <param name="objectTree">The <see cref="Comm.Core.Api.Program.Select.Request.Main"/> which is packed values.</param>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Program.Select.Request.Main objectTree)
        {
            // The header declares one pair, which must match the single key/value written below.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "program_id");
            // program_id is packed through the int serializer, so the output always carries a
            // number, including 0.
            this._serializer1.PackTo(packer, objectTree.program_id);
        }
        
        /// <summary>
        ///    Unpacks values of "Comm.Core.Api.Program.Select.Request.Main" from specified <see cref="MsgPack.Unpacker"/>.
        /// </summary>
        /// <param name="unpacker">The <see cref="MsgPack.Unpacker"/>.</param>
        /// <returns>
        ///    Unpacked <see cref="Comm.Core.Api.Program.Select.Request.Main"/>.
        ///    This value will not be <c>null</c>.
        /// </returns>
        protected override global::Comm.Core.Api.Program.Select.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Comm.Core.Api.Program.Select.Request.Main result = default(global::Comm.Core.Api.Program.Select.Request.Main);
            // The instance is created first so that a missing id keeps its constructed value.
            result = new global::Comm.Core.Api.Program.Select.Request.Main();
            if (unpacker.IsArrayHeader)
            {
                int itemIndex = 0;
                int unpackerItemsCount = 0;
                // An empty array (a count of 0) reads nothing and returns the fresh instance;
                // elements after the first are not read.
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                int? result_program_id = default(int?);
                if ((itemIndex < unpackerItemsCount))
                {
                    // Reading into int? lets the code tell a missing result apart from a real 0;
                    // only a result that has a value is assigned, so an input of 0 sets program_id
                    // to 0.
                    result_program_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Program.Select.Request.Main), "Int32 program_id");
                }
                if (result_program_id.HasValue)
                {
                    result.program_id = result_program_id.Value;
                }
                itemIndex = (itemIndex + 1);
            }
            else
            {
                int unpackerItemsCount = 0;
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackerItemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    string unpacked_memberName = default(string);
                    // Each map pair starts with a key; a null key throws, because members are
                    // matched by name.
                    unpacked_memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Request.Main), "MemberName");
                    if ((unpacked_memberName != null))
                    {
                        memberName = unpacked_memberName;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // The match is exact and ordinal, so a key such as "programId" is not
                    // recognized and its value is skipped.
                    if ((memberName == "program_id"))
                    {
                        int? result_program_id = default(int?);
                        result_program_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Program.Select.Request.Main), "Int32 program_id");
                        // If program_id appears twice, the later value overwrites the earlier one.
                        if (result_program_id.HasValue)
                        {
                            result.program_id = result_program_id.Value;
                        }
                    }
                    else
                    {
                        // Skip consumes the unknown key's value so that the next iteration starts
                        // at a key.
                        unpacker.Skip();
                    }
                }
            }
            // The method returns the instance created at the start.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition is true and whenFalse otherwise; both arguments are
        /// evaluated before the call.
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
