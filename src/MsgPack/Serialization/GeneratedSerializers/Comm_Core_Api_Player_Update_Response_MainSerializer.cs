/*
 * Converts the Main object of the player update response to and from MessagePack. Its only member,
 * user, is a nested UserObject whose encoding is handed to the serializer the context supplies for
 * that type. The constructor looks up a string serializer and the UserObject serializer once, and
 * both pack and unpack reuse them. Packing always writes a one-entry map keyed "user". Unpacking
 * accepts either a map, matched by key with unknown keys skipped, or an array whose first element
 * is taken as user. In both forms, a null user leaves the field as the new instance holds it.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Linq;
    using MsgPack;
    
    
    /// <summary>
    ///    Serializer for "Comm.Core.Api.Player.Update.Response.Main".
    /// </summary>
    /// <remarks>
    ///    The type which is the target of this serializer has following members:
    ///    <list type="bullet">
    ///    <item><description>user</description></item>
    ///    </list>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Player_Update_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Player.Update.Response.Main>
    {
        
        /// <summary>
        ///    Gets <see cref="MsgPack.Serialization.MessagePackSerializer{String}"/>.
        ///    You should not use this type directly.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        ///    Gets <see cref="MsgPack.Serialization.MessagePackSerializer{Comm.Core.Api.Player.Update.Response.User.UserObject}"/>.
        ///    You should not use this type directly.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.Player.Update.Response.User.UserObject> _serializer1;
        
        /// <summary>
        ///    Initializes a new instance of the <see cref="Comm_Core_Api_Player_Update_Response_MainSerializer"/> class.
        /// </summary>
        /// <param name="context">The current context.</param>
        public Comm_Core_Api_Player_Update_Response_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            // A null schema asks the context for its default string serializer with no polymorphic
            // type information; here it is only used to write the map key.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            // Fetching the UserObject serializer from the context means the nested value is
            // written and read by whatever serializer the context registers for that type.
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Player.Update.Response.User.UserObject>(schema1);
        }
        
        /// <summary>
        ///    Packs values of "Comm.Core.Api.Player.Update.Response.Main" to specified <see cref="MsgPack.Packer"/>.
        /// </summary>
        /// <param name="packer">The <see cref="MsgPack.Packer"/>.</param>
        /// <param name="objectTree">The <see cref="Comm.Core.Api.Player.Update.Response.Main"/> which is packed values.</param>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Player.Update.Response.Main objectTree)
        {
            // The header count of 1 must equal the number of key/value pairs that follow; a member
            // added to the type needs both a new pair and a higher count, or readers will misparse
            // the stream.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "user");
            // The nested object is written in place as the map value, so its own encoding follows
            // the key directly.
            this._serializer1.PackTo(packer, objectTree.user);
        }
        
        /// <summary>
        ///    Unpacks values of "Comm.Core.Api.Player.Update.Response.Main" from specified <see cref="MsgPack.Unpacker"/>.
        /// </summary>
        /// <param name="unpacker">The <see cref="MsgPack.Unpacker"/>.</param>
        /// <returns>
        ///    Unpacked <see cref="Comm.Core.Api.Player.Update.Response.Main"/>.
        ///    This value will not be <c>null</c>.
        /// </returns>
        protected override global::Comm.Core.Api.Player.Update.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Comm.Core.Api.Player.Update.Response.Main result = default(global::Comm.Core.Api.Player.Update.Response.Main);
            // The instance is created before any data is read so that members missing from the
            // input keep the values a new Main starts with.
            result = new global::Comm.Core.Api.Player.Update.Response.Main();
            // An array carries members by position rather than by name; any other header is
            // handled as a map.
            if (unpacker.IsArrayHeader)
            {
                int itemIndex = 0;
                int unpackerItemsCount = 0;
                // GetItemsCount gives the element count of the current header; with a count of 0,
                // user is never read and the result is returned as constructed.
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.Player.Update.Response.User.UserObject result_user = default(global::Comm.Core.Api.Player.Update.Response.User.UserObject);
                // Only slot 0 exists for this type; elements after the first are not read by this
                // method.
                if ((itemIndex < unpackerItemsCount))
                {
                    // Read moves onto the element's value; failing to get one means the stream
                    // ended early, reported as missing item 0 because user is always the first
                    // slot.
                    if (!unpacker.Read())
                    {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    // A value that is not an array or map, such as nil, is read straight from the
                    // outer unpacker; a nested collection gets its own subtree reader.
                    if (((unpacker.IsArrayHeader 
                                || unpacker.IsMapHeader) 
                                == false))
                    {
                        result_user = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker = default(global::MsgPack.Unpacker);
                        // The subtree reader is bounded to the nested collection, so the
                        // UserObject serializer reads only that collection; the finally block
                        // disposes it even when the nested read throws.
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            result_user = this._serializer1.UnpackFrom(subTreeUnpacker);
                        }
                        finally
                        {
                            if ((subTreeUnpacker != null))
                            {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                // A null result is not assigned, so it never overwrites the constructed member
                // with null.
                if ((result_user != null))
                {
                    result.user = result_user;
                }
                itemIndex = (itemIndex + 1);
            }
            else
            {
                int unpackerItemsCount = 0;
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                // Each map entry is a key followed by its value, so the loop runs once per pair;
                // for example, a two-pair map holding "user" and an unknown key reads user once
                // and skips the other value.
                for (int i = 0; (i < unpackerItemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    string unpacked_memberName = default(string);
                    // Keys are decoded as strings; a null key throws, because members are matched
                    // by name.
                    unpacked_memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.Main), "MemberName");
                    if ((unpacked_memberName != null))
                    {
                        memberName = unpacked_memberName;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "user"))
                    {
                        global::Comm.Core.Api.Player.Update.Response.User.UserObject result_user = default(global::Comm.Core.Api.Player.Update.Response.User.UserObject);
                        if (!unpacker.Read())
                        {
                            // The reported index is the pair number i rather than a fixed 0,
                            // because the key may appear at any position in the map.
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader 
                                    || unpacker.IsMapHeader) 
                                    == false))
                        {
                            result_user = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker = default(global::MsgPack.Unpacker);
                            subTreeUnpacker = unpacker.ReadSubtree();
                            try
                            {
                                result_user = this._serializer1.UnpackFrom(subTreeUnpacker);
                            }
                            finally
                            {
                                if ((subTreeUnpacker != null))
                                {
                                    subTreeUnpacker.Dispose();
                                }
                            }
                        }
                        // If "user" appears more than once, each non-null value overwrites the
                        // previous one, so the last non-null value wins.
                        if ((result_user != null))
                        {
                            result.user = result_user;
                        }
                    }
                    else
                    {
                        // Skip consumes the whole value of an unrecognized key, including any
                        // nested collection, so the next iteration starts at the following key.
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition is true and whenFalse otherwise; as with any method
        /// call, both values are evaluated before the choice is made.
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
