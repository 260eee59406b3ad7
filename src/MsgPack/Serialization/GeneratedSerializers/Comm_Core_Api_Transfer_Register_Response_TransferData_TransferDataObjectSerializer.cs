/*
 * Converts a Register.Response.TransferData.TransferDataObject, with members diamond, player_name
 * and player_rank, to and from MessagePack. A string serializer and an int serializer are fetched
 * once from the context and reused by both directions, the string one also writing every key.
 * Packing emits a three-entry map. Unpacking accepts that map or a positional array ordered
 * diamond, player_name, player_rank, copying only values that are present.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Transfer_Register_Response_TransferData_TransferDataObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject> {
        
        /// <summary>
        /// Writes the three keys and player_name.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Used for diamond and player_rank alike.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Transfer_Register_Response_TransferData_TransferDataObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // A null schema asks the context for its default serializer. The fields are set here
            // once and only read afterwards.
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject objectTree) {
            // Keep this count equal to the pairs written below. A mismatch corrupts every value
            // that follows in the stream.
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "diamond");
            this._serializer1.PackTo(packer, objectTree.diamond);
            this._serializer0.PackTo(packer, "player_name");
            this._serializer0.PackTo(packer, objectTree.player_name);
            this._serializer0.PackTo(packer, "player_rank");
            this._serializer1.PackTo(packer, objectTree.player_rank);
        }
        
        protected override Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject result = default(Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject);
            // Members absent from the input keep the parameterless constructor's values.
            result = new Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject();
            // An array header means positional members. Any other header goes to the name-keyed
            // map branch.
            if (unpacker.IsArrayHeader) {
                int nextMemberIndex = 0;
                int itemsCount = 0;
                // Positions at or beyond itemsCount are not read. An empty array leaves all three
                // members untouched.
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> diamond;
                diamond = default(System.Nullable<int>);
                if ((nextMemberIndex < itemsCount)) {
                    diamond = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject), "Int32 diamond");
                }
                // Copied only when present, so nil does not reset diamond to zero.
                if (diamond.HasValue) {
                    result.diamond = diamond.Value;
                }
                nextMemberIndex = (nextMemberIndex + 1);
                string player_name = default(string);
                if ((nextMemberIndex < itemsCount)) {
                    player_name = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject), "System.String player_name");
                }
                // A nil element or a missing position yields null, and player_name is then left as
                // constructed.
                if ((player_name != null)) {
                    result.player_name = player_name;
                }
                nextMemberIndex = (nextMemberIndex + 1);
                System.Nullable<int> player_rank;
                player_rank = default(System.Nullable<int>);
                if ((nextMemberIndex < itemsCount)) {
                    player_rank = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject), "Int32 player_rank");
                }
                if (player_rank.HasValue) {
                    result.player_rank = player_rank.Value;
                }
                // The index still advances after the last member, keeping the positional pattern
                // uniform.
                nextMemberIndex = (nextMemberIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // One key plus one value per pass, itemsCount times.
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject), "MemberName");
                    if ((nullCheckTemp0 != null)) {
                        memberName = nullCheckTemp0;
                    }
                    else {
                        // A nil key is rejected outright, because it cannot be matched against
                        // member names.
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Matching is ordinal and case-sensitive. For duplicate keys, the last non-nil
                    // value is kept.
                    if ((memberName == "player_rank")) {
                        System.Nullable<int> player_rank;
                        player_rank = default(System.Nullable<int>);
                        player_rank = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject), "Int32 player_rank");
                        if (player_rank.HasValue) {
                            result.player_rank = player_rank.Value;
                        }
                    }
                    else {
                        if ((memberName == "player_name")) {
                            string player_name = default(string);
                            player_name = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject), "System.String player_name");
                            if ((player_name != null)) {
                                result.player_name = player_name;
                            }
                        }
                        else {
                            if ((memberName == "diamond")) {
                                System.Nullable<int> diamond;
                                diamond = default(System.Nullable<int>);
                                diamond = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Register.Response.TransferData.TransferDataObject), "Int32 diamond");
                                if (diamond.HasValue) {
                                    result.diamond = diamond.Value;
                                }
                            }
                            else {
                                // Skipping keeps the reader aligned for the next key when the
                                // input carries extra members.
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
            // Always returns the new instance, populated or not.
            return result;
        }
        
        /// <summary>
        /// Picks whenTrue or whenFalse by condition, after both have already been evaluated by the
        /// caller.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            return whenFalse;
        }
    }
}
