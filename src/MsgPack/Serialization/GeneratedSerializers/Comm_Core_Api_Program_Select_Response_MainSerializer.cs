/*
 * Converts the response body of the program select call to and from MessagePack. Its single
 * member, item_save_info, is an ItemSaveInfoObject whose encoding is left entirely to the
 * serializer the context supplies for that type. Packing writes a one-entry map keyed
 * "item_save_info". Unpacking accepts either a map, where that key is matched by name and others
 * are skipped, or an array whose first element is the nested object. A nested array or map is read
 * through a bounded subtree reader, and a null result never overwrites the constructed member.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Linq;
    using MsgPack;
    
    
    /// <summary>
    ///    Serializer for "Comm.Core.Api.Program.Select.Response.Main".
    /// </summary>
    /// <remarks>
    ///    The type which is the target of this serializer has following members:
    ///    <list type="bullet">
    ///    <item><description>item_save_info</description></item>
    ///    </list>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Program_Select_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Program.Select.Response.Main>
    {
        
        /// <summary>
        ///    Gets <see cref="MsgPack.Serialization.MessagePackSerializer{String}"/>.
        ///    You should not use this type directly.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        ///    Gets <see cref="MsgPack.Serialization.MessagePackSerializer{Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject}"/>.
        ///    You should not use this type directly.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        /// <summary>
        ///    Initializes a new instance of the <see cref="Comm_Core_Api_Program_Select_Response_MainSerializer"/> class.
        /// </summary>
        /// <param name="context">The current context.</param>
        public Comm_Core_Api_Program_Select_Response_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            // A null schema gives the default string serializer, which only writes the key.
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            // The nested serializer is looked up once per instance and reused by both pack and
            // unpack; the context decides which serializer handles ItemSaveInfoObject.
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        /// <summary>
        ///    Packs values of "Comm.Core.Api.Program.Select.Response.Main" to specified <see cref="MsgPack.Packer"/>.
        /// </summary>
        /// <param name="packer">The <see cref="MsgPack.Packer"/>.</param>
        /// <param name="objectTree">The <see cref="Comm.Core.Api.Program.Select.Response.Main"/> which is packed values.</param>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Program.Select.Response.Main objectTree)
        {
            // The count of 1 matches the single key/value pair written below.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "item_save_info");
            // The nested object is written as the map value right after its key, and its own
            // serializer decides its layout.
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        /// <summary>
        ///    Unpacks values of "Comm.Core.Api.Program.Select.Response.Main" from specified <see cref="MsgPack.Unpacker"/>.
        /// </summary>
        /// <param name="unpacker">The <see cref="MsgPack.Unpacker"/>.</param>
        /// <returns>
        ///    Unpacked <see cref="Comm.Core.Api.Program.Select.Response.Main"/>.
        ///    This value will not be <c>null</c>.
        /// </returns>
        protected override global::Comm.Core.Api.Program.Select.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Comm.Core.Api.Program.Select.Response.Main result = default(global::Comm.Core.Api.Program.Select.Response.Main);
            // The instance is created first so that a missing member keeps its constructed value.
            result = new global::Comm.Core.Api.Program.Select.Response.Main();
            if (unpacker.IsArrayHeader)
            {
                int itemIndex = 0;
                int unpackerItemsCount = 0;
                // With a count of 0 nothing is read and item_save_info stays as constructed;
                // elements after the first are not read.
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject result_item_save_info = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((itemIndex < unpackerItemsCount))
                {
                    // Read positions the reader on the first element; if there is none, the error
                    // reports missing item 0.
                    if (!unpacker.Read())
                    {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    // A value that is not an array or map, such as nil, is handed directly to the
                    // nested serializer; an array or map goes through a subtree reader.
                    if (((unpacker.IsArrayHeader 
                                || unpacker.IsMapHeader) 
                                == false))
                    {
                        result_item_save_info = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker = default(global::MsgPack.Unpacker);
                        // The subtree reader is bounded to the nested collection and is disposed
                        // in finally even if the nested read throws.
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            result_item_save_info = this._serializer1.UnpackFrom(subTreeUnpacker);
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
                // A null result is not assigned, so the constructed member is kept.
                if ((result_item_save_info != null))
                {
                    result.item_save_info = result_item_save_info;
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
                    // Each pair starts with a key that must decode to a non-null string; a null
                    // key throws.
                    unpacked_memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Main), "MemberName");
                    if ((unpacked_memberName != null))
                    {
                        memberName = unpacked_memberName;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "item_save_info"))
                    {
                        global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject result_item_save_info = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        if (!unpacker.Read())
                        {
                            // The pair index i is reported, because the key can appear at any
                            // position in the map.
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader 
                                    || unpacker.IsMapHeader) 
                                    == false))
                        {
                            result_item_save_info = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker = default(global::MsgPack.Unpacker);
                            subTreeUnpacker = unpacker.ReadSubtree();
                            try
                            {
                                result_item_save_info = this._serializer1.UnpackFrom(subTreeUnpacker);
                            }
                            finally
                            {
                                if ((subTreeUnpacker != null))
                                {
                                    subTreeUnpacker.Dispose();
                                }
                            }
                        }
                        // If the key repeats, a later non-null value replaces the earlier one, so
                        // the last non-null value wins.
                        if ((result_item_save_info != null))
                        {
                            result.item_save_info = result_item_save_info;
                        }
                    }
                    else
                    {
                        // Skip consumes the whole value of an unknown key so that the loop stays
                        // aligned on the next key.
                        unpacker.Skip();
                    }
                }
            }
            // The method returns the instance created at the start.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition is true and whenFalse otherwise; both values are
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
