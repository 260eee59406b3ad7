/*
 * Converts a Box Get Response Main object to and from MessagePack. Three list fields of the same
 * element type (expired_list, failure_list, get_list) share one array serializer, and
 * item_save_info has its own object serializer. Packing writes a four-entry map in alphabetical
 * key order. Unpacking accepts that map with keys in any order, skipping unknown ones, or a
 * positional array in the same alphabetical order. Every field is decoded the same way: read onto
 * the value, pass scalars straight to the field's serializer, and wrap arrays or maps in a bounded
 * subtree reader, keeping only non-null results.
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
    /// <summary>
    /// Serializer for this response body. Its fields hold serializers resolved once per instance
    /// and shared by all pack and unpack calls.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Box_Get_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Box.Get.Response.Main>
    {
        /// <summary>
        /// Writes map keys only, as none of this type's values are strings.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        /// <summary>
        /// One serializer covers all three list fields because they share an element type.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]> _serializer1;
        /// <summary>
        /// Encodes and decodes item_save_info as a whole object.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer2;
        /// <summary>
        /// Serializers are looked up from the context with no polymorphism schema, one per declared
        /// field type.
        /// </summary>
        public Comm_Core_Api_Box_Get_Response_MainSerializer(SerializationContext context) : 
                base(context)
        {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema2);
        }
        
        /// <summary>
        /// Four pairs are written, matching the header. Changing the field set means changing the
        /// count as well.
        /// </summary>
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Box.Get.Response.Main objectTree)
        {
            packer.PackMapHeader(4);
            // Key order is expired_list, failure_list, get_list, item_save_info, which is also the
            // slot order the array reader expects.
            this._serializer0.PackTo(packer, "expired_list");
            this._serializer1.PackTo(packer, objectTree.expired_list);
            this._serializer0.PackTo(packer, "failure_list");
            this._serializer1.PackTo(packer, objectTree.failure_list);
            this._serializer0.PackTo(packer, "get_list");
            this._serializer1.PackTo(packer, objectTree.get_list);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer2.PackTo(packer, objectTree.item_save_info);
        }
        
        /// <summary>
        /// Builds a Main from an unpacker positioned on its header. An array header selects
        /// positional decoding; anything else is treated as a map.
        /// </summary>
        protected override Comm.Core.Api.Box.Get.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Box.Get.Response.Main result = default(Comm.Core.Api.Box.Get.Response.Main);
            // Fields the input leaves out or sends as nil keep the constructor's values, since
            // only non-null results are assigned.
            result = new Comm.Core.Api.Box.Get.Response.Main();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = 0;
                int unpacking = 0;
                // unpacking is the array's declared length, and itemsCount is the current slot.
                // With a two-item array, expired_list and failure_list are read, while the guards
                // for get_list and item_save_info see 2 < 2 fail.
                unpacking = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[] nullable0 = default(Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]);
                if ((itemsCount < unpacking))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The number passed to NewMissingItem is the slot index: 0 here and 1 to 3
                        // for the later slots. An error therefore names the position that ran out.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A list normally starts with an array header, so the subtree path is the
                    // usual one. A nil list is a scalar and goes straight through.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
                        // The subtree reader is bounded to this list, so the list serializer
                        // cannot read past the list's end into the next slot.
                        disposable0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable0 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally
                        {
                            // Disposal is in finally, so the subtree reader is released even if
                            // decoding the list throws.
                            if ((disposable0 != null))
                            {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null))
                {
                    result.expired_list = nullable0;
                }
                // The slot index advances whether or not the slot existed, so each later guard
                // compares the right position.
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[] nullable1 = default(Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]);
                if ((itemsCount < unpacking))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        // failure_list uses the same serializer as expired_list; only the
                        // destination field differs.
                        nullable1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
                        disposable1 = unpacker.ReadSubtree();
                        try
                        {
                            nullable1 = this._serializer1.UnpackFrom(disposable1);
                        }
                        finally
                        {
                            if ((disposable1 != null))
                            {
                                disposable1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable1 != null))
                {
                    result.failure_list = nullable1;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[] nullable2 = default(Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]);
                if ((itemsCount < unpacking))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        // get_list, the third slot, is decoded the same way.
                        nullable2 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker disposable2 = default(global::MsgPack.Unpacker);
                        disposable2 = unpacker.ReadSubtree();
                        try
                        {
                            nullable2 = this._serializer1.UnpackFrom(disposable2);
                        }
                        finally
                        {
                            if ((disposable2 != null))
                            {
                                disposable2.Dispose();
                            }
                        }
                    }
                }
                if ((nullable2 != null))
                {
                    result.get_list = nullable2;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable3 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((itemsCount < unpacking))
                {
                    if ((unpacker.Read() == false))
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        // item_save_info, slot 3, switches to the object serializer.
                        nullable3 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker disposable3 = default(global::MsgPack.Unpacker);
                        disposable3 = unpacker.ReadSubtree();
                        try
                        {
                            nullable3 = this._serializer2.UnpackFrom(disposable3);
                        }
                        finally
                        {
                            if ((disposable3 != null))
                            {
                                disposable3.Dispose();
                            }
                        }
                    }
                }
                if ((nullable3 != null))
                {
                    result.item_save_info = nullable3;
                }
                itemsCount = (itemsCount + 1);
            }
            else
            {
                int unpacking = 0;
                // Map form: one iteration per key/value entry, in whatever order the sender used.
                unpacking = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpacking); i = (i + 1))
                {
                    string memberName = default(string);
                    string nullable4 = default(string);
                    // A nil key throws, since its value could not be assigned to any field.
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Box.Get.Response.Main), "MemberName");
                    if ((nullable4 != null))
                    {
                        memberName = nullable4;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are matched by exact, case-sensitive comparison. Each branch consumes
                    // exactly one value, so the loop lands on the next key.
                    if ((memberName == "item_save_info"))
                    {
                        Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable5 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        // Read steps from the key onto its value. If the stream ends there, the
                        // error carries the entry index i rather than a fixed slot number.
                        if ((unpacker.Read() == false))
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable5 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker disposable4 = default(global::MsgPack.Unpacker);
                            disposable4 = unpacker.ReadSubtree();
                            try
                            {
                                nullable5 = this._serializer2.UnpackFrom(disposable4);
                            }
                            finally
                            {
                                if ((disposable4 != null))
                                {
                                    disposable4.Dispose();
                                }
                            }
                        }
                        if ((nullable5 != null))
                        {
                            result.item_save_info = nullable5;
                        }
                    }
                    else
                    {
                        // If a key appears twice, the later entry's non-null value wins, because
                        // each match simply assigns the field.
                        if ((memberName == "get_list"))
                        {
                            Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[] nullable6 = default(Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]);
                            if ((unpacker.Read() == false))
                            {
                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                nullable6 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else
                            {
                                global::MsgPack.Unpacker disposable5 = default(global::MsgPack.Unpacker);
                                disposable5 = unpacker.ReadSubtree();
                                try
                                {
                                    nullable6 = this._serializer1.UnpackFrom(disposable5);
                                }
                                finally
                                {
                                    if ((disposable5 != null))
                                    {
                                        disposable5.Dispose();
                                    }
                                }
                            }
                            if ((nullable6 != null))
                            {
                                result.get_list = nullable6;
                            }
                        }
                        else
                        {
                            // Each list key reuses the shared list serializer, so a change to the
                            // element type affects all three branches.
                            if ((memberName == "failure_list"))
                            {
                                Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[] nullable7 = default(Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]);
                                if ((unpacker.Read() == false))
                                {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    nullable7 = this._serializer1.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    global::MsgPack.Unpacker disposable6 = default(global::MsgPack.Unpacker);
                                    disposable6 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable7 = this._serializer1.UnpackFrom(disposable6);
                                    }
                                    finally
                                    {
                                        if ((disposable6 != null))
                                        {
                                            disposable6.Dispose();
                                        }
                                    }
                                }
                                if ((nullable7 != null))
                                {
                                    result.failure_list = nullable7;
                                }
                            }
                            else
                            {
                                if ((memberName == "expired_list"))
                                {
                                    Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[] nullable8 = default(Comm.Core.Api.GenericObjects.Others.BoxItemList.BoxItemListObject[]);
                                    if ((unpacker.Read() == false))
                                    {
                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader == false) 
                                                && (unpacker.IsMapHeader == false)))
                                    {
                                        nullable8 = this._serializer1.UnpackFrom(unpacker);
                                    }
                                    else
                                    {
                                        global::MsgPack.Unpacker disposable7 = default(global::MsgPack.Unpacker);
                                        disposable7 = unpacker.ReadSubtree();
                                        try
                                        {
                                            nullable8 = this._serializer1.UnpackFrom(disposable7);
                                        }
                                        finally
                                        {
                                            if ((disposable7 != null))
                                            {
                                                disposable7.Dispose();
                                            }
                                        }
                                    }
                                    if ((nullable8 != null))
                                    {
                                        result.expired_list = nullable8;
                                    }
                                }
                                else
                                {
                                    // Unknown keys have their value skipped, so a peer sending
                                    // extra fields does not break decoding.
                                    unpacker.Skip();
                                }
                            }
                        }
                    }
                }
            }
            // Returns the populated instance; an empty map yields one with only constructor
            // defaults.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue or whenFalse by condition, with both arguments already evaluated by the
        /// caller.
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
