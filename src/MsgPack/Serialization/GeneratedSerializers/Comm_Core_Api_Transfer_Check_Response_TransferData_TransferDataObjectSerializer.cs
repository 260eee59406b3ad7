/*
 * Converts a TransferDataObject with the members diamond, player_name and player_rank to and from
 * a MessagePack stream. The constructor asks the context once for a string serializer and an int
 * serializer, and both packing and unpacking reuse them, the string one for every key as well as
 * for player_name. Packing always writes a three-entry map keyed by member name. Unpacking accepts
 * that map form or a positional array ordered diamond, player_name, player_rank. A nil or absent
 * value leaves the new object's own default in place.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Transfer_Check_Response_TransferData_TransferDataObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject> {
        
        /// <summary>
        /// Writes every map key and the player_name value. It is fetched once in the constructor,
        /// so packing does no per-call lookups.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Shared by diamond and player_rank, both packed as 32-bit signed integers.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Transfer_Check_Response_TransferData_TransferDataObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // No polymorphism schema is passed, so the context hands back its default serializer
            // for each type. Both fields must be set here before PackToCore can use them.
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject objectTree) {
            // The count must equal the number of key/value pairs written below. Adding a member
            // without raising 3 yields a map that readers misparse. Keys go out in the same order
            // that the array branch of UnpackFromCore reads positions.
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "diamond");
            this._serializer1.PackTo(packer, objectTree.diamond);
            this._serializer0.PackTo(packer, "player_name");
            this._serializer0.PackTo(packer, objectTree.player_name);
            this._serializer0.PackTo(packer, "player_rank");
            this._serializer1.PackTo(packer, objectTree.player_rank);
        }
        
        protected override Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject result = default(Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject);
            // Starting from a fresh instance means any member missing from the input keeps the
            // parameterless constructor's value.
            result = new Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject();
            // The unpacker already sits on the container header. An array header selects
            // positional decoding, and the else branch decodes a map of member name to value.
            if (unpacker.IsArrayHeader) {
                int nextMemberIndex = 0;
                int itemsCount = 0;
                // Each member below is read only if its position is under itemsCount. For example,
                // a two-element array fills diamond and player_name, and player_rank is neither
                // read nor changed.
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> diamond;
                diamond = default(System.Nullable<int>);
                if ((nextMemberIndex < itemsCount)) {
                    diamond = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject), "Int32 diamond");
                }
                // Only a present value is copied, so a nil element does not overwrite diamond with
                // zero.
                if (diamond.HasValue) {
                    result.diamond = diamond.Value;
                }
                // The index advances whether or not the element existed, which keeps each member
                // tied to its fixed position.
                nextMemberIndex = (nextMemberIndex + 1);
                string player_name = default(string);
                if ((nextMemberIndex < itemsCount)) {
                    player_name = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject), "System.String player_name");
                }
                if ((player_name != null)) {
                    result.player_name = player_name;
                }
                nextMemberIndex = (nextMemberIndex + 1);
                System.Nullable<int> player_rank;
                player_rank = default(System.Nullable<int>);
                if ((nextMemberIndex < itemsCount)) {
                    player_rank = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject), "Int32 player_rank");
                }
                if (player_rank.HasValue) {
                    result.player_rank = player_rank.Value;
                }
                nextMemberIndex = (nextMemberIndex + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    // Keys must be strings. A nil key matches no member and aborts decoding with
                    // an exception.
                    nullCheckTemp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject), "MemberName");
                    if ((nullCheckTemp0 != null)) {
                        memberName = nullCheckTemp0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Comparison is ordinal and case-sensitive, so "Player_Rank" falls through to
                    // Skip. If a key repeats, the later non-nil value wins.
                    if ((memberName == "player_rank")) {
                        System.Nullable<int> player_rank;
                        player_rank = default(System.Nullable<int>);
                        player_rank = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject), "Int32 player_rank");
                        if (player_rank.HasValue) {
                            result.player_rank = player_rank.Value;
                        }
                    }
                    else {
                        if ((memberName == "player_name")) {
                            string player_name = default(string);
                            player_name = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject), "System.String player_name");
                            if ((player_name != null)) {
                                result.player_name = player_name;
                            }
                        }
                        else {
                            if ((memberName == "diamond")) {
                                System.Nullable<int> diamond;
                                diamond = default(System.Nullable<int>);
                                diamond = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Check.Response.TransferData.TransferDataObject), "Int32 diamond");
                                if (diamond.HasValue) {
                                    result.diamond = diamond.Value;
                                }
                            }
                            else {
                                // The value of an unknown key is skipped so that the next read
                                // lands on the following key and not inside that value.
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
            // The result is never null. An empty array or map gives an object whose members all
            // hold constructor defaults.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition holds, otherwise whenFalse. Both arguments are evaluated
        /// before the call, unlike with the ?: operator.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            return whenFalse;
        }
    }
}
