/*
 * Converts a Box Get Request Main object to and from MessagePack. The object carries a single
 * field, box_no_list, a long array. Packing writes a one-entry map keyed by the field name.
 * Unpacking accepts either that map or a positional array whose first slot is the list. The list
 * itself is encoded and decoded by the context's long[] serializer.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 618
#pragma warning disable 649
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Box_Get_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Box.Get.Request.Main>
    {
        /// <summary>
        /// Writes the key string only, as this type has no string-valued field.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        /// <summary>
        /// Handles the whole list, including how its elements are encoded.
        /// </summary>
        private MessagePackSerializer<long[]> _serializer1;
        public Comm_Core_Api_Box_Get_Request_MainSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<long[]>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Box.Get.Request.Main objectTree)
        {
            // One key/value pair follows; the header count must match the pairs written below.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "box_no_list");
            this._serializer1.PackTo(packer, objectTree.box_no_list);
        }
        
        protected override Comm.Core.Api.Box.Get.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Box.Get.Request.Main result = default(Comm.Core.Api.Box.Get.Request.Main);
            result = new Comm.Core.Api.Box.Get.Request.Main();
            // Array form: slot 0 is box_no_list. An empty array reads nothing and leaves the field
            // as the constructor set it.
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = 0;
                int unpacking = 0;
                unpacking = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                long[] nullable0 = default(long[]);
                if ((itemsCount < unpacking))
                {
                    // A false result means the header promised a slot the stream does not contain,
                    // which is reported as missing item 0.
                    if ((unpacker.Read() == false))
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A nil list arrives as a scalar and is passed straight to the list
                    // serializer. A real list starts with an array header and goes through a
                    // bounded subtree reader, which is disposed in finally.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable0 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally
                        {
                            if ((disposable0 != null))
                            {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                // A null result does not overwrite the constructor's value.
                if ((nullable0 != null))
                {
                    result.box_no_list = nullable0;
                }
                itemsCount = (itemsCount + 1);
            }
            else
            {
                int unpacking = 0;
                unpacking = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form loops once per entry. With two entries where one key is unknown, that
                // entry's value is skipped and only box_no_list is set.
                for (int i = 0; (i < unpacking); i = (i + 1))
                {
                    string memberName = default(string);
                    string nullable1 = default(string);
                    // A nil key cannot be matched to the field and throws.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Request.Main), "MemberName");
                    if ((nullable1 != null))
                    {
                        memberName = nullable1;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "box_no_list"))
                    {
                        long[] nullable2 = default(long[]);
                        // Read steps from the key onto its value; if the stream ends there, the
                        // error carries the entry index i.
                        if ((unpacker.Read() == false))
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
                            disposable1 = unpacker.ReadSubtree();
                            try
                            {
                                nullable2 = this._serializer1.UnpackFrom(disposable1);
                            }
                            finally
                            {
                                if ((disposable1 != null))
                                {
                                    disposable1.Dispose();
                                }
                            }
                        }
                        if ((nullable2 != null))
                        {
                            result.box_no_list = nullable2;
                        }
                    }
                    else
                    {
                        // Skipping the unmatched value keeps the reader positioned on the next
                        // key.
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Picks one of two already evaluated values according to the condition.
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
