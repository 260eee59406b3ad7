/*
 * Converts a Snscancel.Response.Main, whose single member user is a nested UserObject, to and from
 * MessagePack. Packing writes a one-entry map and passes user to the serializer the context
 * supplies for UserObject. Unpacking accepts a one-element array or a map. When the nested value
 * is an array or map, it is handed over through a subtree reader so reading stops at its end.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Transfer_Snscancel_Response_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Transfer.Snscancel.Response.Main> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Delegate for the nested user value, resolved from the same context.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject> _serializer1;
        
        public Comm_Core_Api_Transfer_Snscancel_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Snscancel.Response.Main objectTree) {
            // One entry for the single "user" pair below.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "user");
            this._serializer1.PackTo(packer, objectTree.user);
        }
        
        protected override Comm.Core.Api.Transfer.Snscancel.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Transfer.Snscancel.Response.Main result = default(Comm.Core.Api.Transfer.Snscancel.Response.Main);
            result = new Comm.Core.Api.Transfer.Snscancel.Response.Main();
            // The unpacker sits on the header. An array is read positionally, and the else branch
            // reads a name-keyed map.
            if (unpacker.IsArrayHeader) {
                int nextMemberIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject user = default(Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject);
                if ((nextMemberIndex < itemsCount)) {
                    // Advances onto the nested value before delegating. End of input reports
                    // missing item 0.
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar such as nil goes straight to the nested serializer. A container
                    // gets a bounded subtree reader.
                    if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                        user = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        // Disposing the subtree moves the outer reader past the whole user value.
                        using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree()) {
                            user = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                    }
                }
                // A null user leaves the constructor's value in place.
                if ((user != null)) {
                    result.user = user;
                }
                nextMemberIndex = (nextMemberIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // itemsCount pairs, each consumed as one key followed by one value.
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Snscancel.Response.Main), "MemberName");
                    if ((nullCheckTemp0 != null)) {
                        memberName = nullCheckTemp0;
                    }
                    else {
                        // A nil key aborts decoding, since it names no member.
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "user")) {
                        Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject user = default(Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject);
                        if (!unpacker.Read()) {
                            // Reports i, the pair index, when the stream ends before the value.
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                            user = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree()) {
                                user = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                        }
                        if ((user != null)) {
                            result.user = user;
                        }
                    }
                    else {
                        // Values under unknown keys are skipped so the next key reads correctly.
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
