/*
 * Converts a tutorial progress response Main to and from MessagePack. Main's only member, user, is
 * a nested UserObject. The constructor obtains a string serializer for the key and a UserObject
 * serializer for the value from the SerializationContext. PackToCore always writes a one-entry map
 * keyed "user". UnpackFromCore reads either that map form or a one-position array. A nested map or
 * array is read through a subtree reader that is disposed afterwards, and a nil user leaves the
 * member untouched.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    
    
    /// <summary>
    ///     <see cref="T:MsgPack.Serialization.MessagePackSerializer`1" /> for <see cref="T:Comm.Core.Api.Tutorial.Progress.Response.Main" />.
    /// </summary>
    /// <remarks>
    ///     Don't use this type directly; this type is for internal use by generated serializer.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Tutorial_Progress_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Tutorial.Progress.Response.Main>
    {
        
        /// <summary>
        /// Writes the "user" key string.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the nested UserObject, resolved from the same context.
        /// </summary>
        private MessagePackSerializer<Comm.Core.Api.Tutorial.Progress.Response.User.UserObject> _serializer1;
        
        public Comm_Core_Api_Tutorial_Progress_Response_MainSerializer(SerializationContext context)  : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Tutorial.Progress.Response.User.UserObject>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Tutorial.Progress.Response.Main objectTree)
        {
            // One pair follows; the count must be raised if more members are written.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "user");
            // The nested object's wire form is decided by the UserObject serializer the context
            // supplied.
            this._serializer1.PackTo(packer, objectTree.user);
        }
        
        protected override Comm.Core.Api.Tutorial.Progress.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Tutorial.Progress.Response.Main result = default(Comm.Core.Api.Tutorial.Progress.Response.Main);
            result = new Comm.Core.Api.Tutorial.Progress.Response.Main();
            // Array form: element 0 is user. For example, an empty array reads nothing and returns
            // a Main with user as constructed.
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int i = default(int);
                i = 0;
                if ((i < itemsCount))
                {
                    Comm.Core.Api.Tutorial.Progress.Response.User.UserObject nullable1 = default(Comm.Core.Api.Tutorial.Progress.Response.User.UserObject);
                    nullable1 = null;
                    if ((i < itemsCount))
                    {
                        // Moves onto element 0; if the stream ends first, it is reported as
                        // missing item 0.
                        if ((unpacker.Read() == false))
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                        }
                        // Scalars such as nil are unpacked on the current reader. Collections go
                        // through ReadSubtree, which confines the nested serializer to that one
                        // array or map.
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable1 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker o = default(global::MsgPack.Unpacker);
                            o = null;
                            try
                            {
                                // The subtree reader is disposed in the finally block even if the
                                // nested unpack throws.
                                o = unpacker.ReadSubtree();
                                nullable1 = this._serializer1.UnpackFrom(o);
                            }
                            finally
                            {
                                if ((o != null))
                                {
                                    o.Dispose();
                                }
                            }
                        }
                    }
                    // A null user, for instance from nil, does not replace the constructed value.
                    if ((nullable1 != null))
                    {
                        result.user = nullable1;
                    }
                }
                i = (i + 1);
            }
            else
            {
                int unpacked = default(int);
                unpacked = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form: each entry is a key string followed by its value.
                for (int i = 0; (i < unpacked); i = (i + 1))
                {
                    string uk = default(string);
                    string nullable = default(string);
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Main), "MemberName");
                    if ((nullable != null))
                    {
                        uk = nullable;
                    }
                    else
                    {
                        // A nil key matches no member, so unpacking fails.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((uk == "user"))
                    {
                        Comm.Core.Api.Tutorial.Progress.Response.User.UserObject nullable_0 = default(Comm.Core.Api.Tutorial.Progress.Response.User.UserObject);
                        nullable_0 = null;
                        // Advances from the key onto its value; a premature end is reported as a
                        // missing item at entry index i.
                        if ((unpacker.Read() == false))
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false)))
                        {
                            nullable_0 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker o = default(global::MsgPack.Unpacker);
                            o = null;
                            try
                            {
                                o = unpacker.ReadSubtree();
                                nullable_0 = this._serializer1.UnpackFrom(o);
                            }
                            finally
                            {
                                if ((o != null))
                                {
                                    o.Dispose();
                                }
                            }
                        }
                        // A null nested result keeps the existing user.
                        if ((nullable_0 != null))
                        {
                            result.user = nullable_0;
                        }
                    }
                    else
                    {
                        // Values under any key other than "user" are skipped to keep the reader
                        // aligned.
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue if condition is true, else whenFalse.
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
