/*
 * Converts a Register.Response.Main, whose only member transfer_data is a nested object, to and
 * from MessagePack. Packing writes a one-entry map and passes the nested value to whatever
 * serializer the context supplies for TransferDataObject. Unpacking accepts a one-element array or
 * a map. In both forms, when the nested value is itself an array or map it is read through a
 * subtree reader, so the nested serializer cannot consume anything past it.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Transfer_Register_Response_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Transfer.Register.Response.Main> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Delegate for the nested transfer_data value, resolved from the same context so its
        /// settings match.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject> _serializer1;
        
        public Comm_Core_Api_Transfer_Register_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Register.Response.Main objectTree) {
            // One entry, matching the single key/value pair below.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "transfer_data");
            this._serializer1.PackTo(packer, objectTree.transfer_data);
        }
        
        protected override Comm.Core.Api.Transfer.Register.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Transfer.Register.Response.Main result = default(Comm.Core.Api.Transfer.Register.Response.Main);
            result = new Comm.Core.Api.Transfer.Register.Response.Main();
            if (unpacker.IsArrayHeader) {
                int nextMemberIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject transfer_data = default(Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject);
                if ((nextMemberIndex < itemsCount)) {
                    // The nested serializer expects the unpacker to be already on the value, so
                    // Read advances onto it. A false result means the input ended, reported as
                    // missing item 0, the only position.
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar here, such as nil, is passed straight on. A container header gets a
                    // subtree reader instead.
                    if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                        transfer_data = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        // The subtree confines the nested serializer to this one value. Disposing
                        // it moves the outer unpacker past the whole subtree, so the next key is
                        // read from the right place.
                        using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree()) {
                            transfer_data = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                    }
                }
                // A null result leaves transfer_data as constructed.
                if ((transfer_data != null)) {
                    result.transfer_data = transfer_data;
                }
                nextMemberIndex = (nextMemberIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.Main), "MemberName");
                    if ((nullCheckTemp0 != null)) {
                        memberName = nullCheckTemp0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "transfer_data")) {
                        Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject transfer_data = default(Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject);
                        if (!unpacker.Read()) {
                            // The reported index is i, the pair number in the map, not a member
                            // position.
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                            transfer_data = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree()) {
                                transfer_data = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                        }
                        if ((transfer_data != null)) {
                            result.transfer_data = transfer_data;
                        }
                    }
                    else {
                        // Unknown keys have their value skipped so the loop stays aligned on key
                        // boundaries.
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
