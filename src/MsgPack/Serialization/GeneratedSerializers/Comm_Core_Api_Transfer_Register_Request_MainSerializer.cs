/*
 * Converts a Register.Request.Main, which holds a public_id and a transfer_code, to and from
 * MessagePack. The constructor fetches a string serializer and a uint serializer from the context,
 * and the pack and unpack methods share them. Packing writes a two-entry map. Unpacking reads
 * either that map or an array ordered public_id, transfer_code, and copies a value only when one
 * is present.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Transfer_Register_Request_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Transfer.Register.Request.Main> {
        
        /// <summary>
        /// Writes both map keys and the transfer_code value.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Packs public_id as an unsigned 32-bit value, covering 0 through 4294967295.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        public Comm_Core_Api_Transfer_Register_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Register.Request.Main objectTree) {
            // Two matches the two key/value pairs that follow. Keep it in step with them.
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "public_id");
            this._serializer1.PackTo(packer, objectTree.public_id);
            this._serializer0.PackTo(packer, "transfer_code");
            this._serializer0.PackTo(packer, objectTree.transfer_code);
        }
        
        protected override Comm.Core.Api.Transfer.Register.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Transfer.Register.Request.Main result = default(Comm.Core.Api.Transfer.Register.Request.Main);
            result = new Comm.Core.Api.Transfer.Register.Request.Main();
            // The header is already current. An array means positional members, and the else
            // branch expects a name-keyed map.
            if (unpacker.IsArrayHeader) {
                int nextMemberIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> public_id;
                public_id = default(System.Nullable<uint>);
                // Position 0 is public_id. An empty array skips the read and leaves public_id as
                // constructed.
                if ((nextMemberIndex < itemsCount)) {
                    // The unsigned helper lets a value such as 3000000000 fit, where a signed int
                    // would overflow.
                    public_id = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Register.Request.Main), "UInt32 public_id");
                }
                if (public_id.HasValue) {
                    result.public_id = public_id.Value;
                }
                nextMemberIndex = (nextMemberIndex + 1);
                string transfer_code = default(string);
                // A one-element array ends here, so transfer_code keeps its constructor value.
                if ((nextMemberIndex < itemsCount)) {
                    transfer_code = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Request.Main), "System.String transfer_code");
                }
                if ((transfer_code != null)) {
                    result.transfer_code = transfer_code;
                }
                nextMemberIndex = (nextMemberIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // itemsCount counts pairs, and each pass consumes one key and then exactly one
                // value.
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Request.Main), "MemberName");
                    if ((nullCheckTemp0 != null)) {
                        memberName = nullCheckTemp0;
                    }
                    else {
                        // A nil key cannot name a member, so decoding stops rather than misreading
                        // the value that follows.
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are matched ordinally. A repeated key lets the later non-nil value win.
                    if ((memberName == "transfer_code")) {
                        string transfer_code = default(string);
                        transfer_code = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Request.Main), "System.String transfer_code");
                        if ((transfer_code != null)) {
                            result.transfer_code = transfer_code;
                        }
                    }
                    else {
                        if ((memberName == "public_id")) {
                            System.Nullable<uint> public_id;
                            public_id = default(System.Nullable<uint>);
                            public_id = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Register.Request.Main), "UInt32 public_id");
                            if (public_id.HasValue) {
                                result.public_id = public_id.Value;
                            }
                        }
                        else {
                            // Consumes the unknown key's value so the stream stays aligned on the
                            // next key.
                            unpacker.Skip();
                        }
                    }
                }
            }
            // Always a new instance, never null, even for an empty container.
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
