/*
 * Converts a tutorial progress request Main to and from MessagePack. Main has two optional
 * members: main_tutorial_id, a Nullable int, and scene_tutorial_id, a Nullable long. The
 * constructor fetches a string serializer for keys and one nullable serializer for each member.
 * PackToCore always writes both keys in a two-entry map, even when a member has no value.
 * UnpackFromCore reads either that map, skipping unknown keys, or a positional array with
 * main_tutorial_id first. A nil or absent value leaves the member as the constructor left it.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    
    
    /// <summary>
    ///     <see cref="T:MsgPack.Serialization.MessagePackSerializer`1" /> for <see cref="T:Comm.Core.Api.Tutorial.Progress.Request.Main" />.
    /// </summary>
    /// <remarks>
    ///     Don't use this type directly; this type is for internal use by generated serializer.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Tutorial_Progress_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Tutorial.Progress.Request.Main>
    {
        
        /// <summary>
        /// Writes the two key strings.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Writes main_tutorial_id as a Nullable int, so an empty member is still passed through
        /// this serializer rather than omitted.
        /// </summary>
        private MessagePackSerializer<System.Nullable<int>> _serializer1;
        
        /// <summary>
        /// Writes scene_tutorial_id as a Nullable long.
        /// </summary>
        private MessagePackSerializer<System.Nullable<long>> _serializer2;
        
        public Comm_Core_Api_Tutorial_Progress_Request_MainSerializer(SerializationContext context)  : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<System.Nullable<int>>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<long>>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Tutorial.Progress.Request.Main objectTree)
        {
            // Two pairs are always written, so the header count stays 2 regardless of which
            // members hold values.
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "main_tutorial_id");
            this._serializer1.PackTo(packer, objectTree.main_tutorial_id);
            this._serializer0.PackTo(packer, "scene_tutorial_id");
            this._serializer2.PackTo(packer, objectTree.scene_tutorial_id);
        }
        
        protected override Comm.Core.Api.Tutorial.Progress.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Tutorial.Progress.Request.Main result = default(Comm.Core.Api.Tutorial.Progress.Request.Main);
            result = new Comm.Core.Api.Tutorial.Progress.Request.Main();
            // Array form: element 0 is main_tutorial_id and element 1 is scene_tutorial_id. For
            // example, a 1-element array sets only main_tutorial_id; scene_tutorial_id is not read
            // and keeps its constructor value.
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
                    // Read as a 32-bit integer; nil comes back as an empty Nullable.
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Request.Main), "System.Nullable`1[System.Int32] main_tutorial_id");
                    if (nullable1.HasValue)
                    {
                        // The Nullable itself is stored, and only when it has a value, so nil
                        // never overwrites whatever the constructor set.
                        result.main_tutorial_id = nullable1;
                    }
                }
                i = (i + 1);
                global::System.Nullable<long> nullable2 = default(global::System.Nullable<long>);
                nullable2 = new System.Nullable<long>();
                if ((i < itemsCount))
                {
                    // scene_tutorial_id is read as a 64-bit integer, unlike main_tutorial_id.
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Request.Main), "System.Nullable`1[System.Int64] scene_tutorial_id");
                }
                if (nullable2.HasValue)
                {
                    result.scene_tutorial_id = nullable2;
                }
                i = (i + 1);
            }
            else
            {
                int unpacked = default(int);
                unpacked = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form: each entry is a key string and its value, handled in stream order.
                for (int i = 0; (i < unpacked); i = (i + 1))
                {
                    string uk = default(string);
                    string nullable = default(string);
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Request.Main), "MemberName");
                    if ((nullable != null))
                    {
                        uk = nullable;
                    }
                    else
                    {
                        // A nil key identifies no member, so unpacking stops with an exception.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are tested scene_tutorial_id first; the order of these tests has no
                    // effect on which member a key sets.
                    if ((uk == "scene_tutorial_id"))
                    {
                        global::System.Nullable<long> nullable_0 = default(global::System.Nullable<long>);
                        nullable_0 = new System.Nullable<long>();
                        nullable_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Request.Main), "System.Nullable`1[System.Int64] scene_tutorial_id");
                        if (nullable_0.HasValue)
                        {
                            result.scene_tutorial_id = nullable_0;
                        }
                    }
                    else
                    {
                        if ((uk == "main_tutorial_id"))
                        {
                            global::System.Nullable<int> nullable_0 = default(global::System.Nullable<int>);
                            nullable_0 = new System.Nullable<int>();
                            nullable_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Request.Main), "System.Nullable`1[System.Int32] main_tutorial_id");
                            if (nullable_0.HasValue)
                            {
                                result.main_tutorial_id = nullable_0;
                            }
                        }
                        else
                        {
                            // Any other key has its value skipped, so the next read lands on the
                            // following key.
                            unpacker.Skip();
                        }
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition is true, otherwise whenFalse.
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
