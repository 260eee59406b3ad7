/*
 * Converts UProductBonusObject instances to and from MessagePack. It writes three int members as a
 * map keyed by name, and it reads back either that map or a positional array. The constructor
 * fetches a string serializer for keys and an int serializer for values from the
 * SerializationContext. PackToCore writes every entry through those two fields. UnpackFromCore
 * always starts from a newly constructed object, so any member that is absent from the input keeps
 * its constructor default.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    /// <summary>
    /// Serializer for <see cref="T:Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject" />.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_User_UProductBonus_UProductBonusObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject> {
        
        // Base serializers
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        // Serializers
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Both serializers are looked up once here and reused on every PackToCore call. Each
        /// lookup passes a null PolymorphismSchema, so only the plain string and int serializers
        /// are requested.
        /// </summary>
        public Comm_Core_Api_GenericObjects_User_UProductBonus_UProductBonusObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject objectTree) {
            // The header count of 3 must equal the number of key/value pairs written below. Adding
            // or removing a member means changing this number too, or the header and the entries
            // that follow will disagree.
            packer.PackMapHeader(3);
            // Keys are written in alphabetical order: get_bonus_count, product_bonus_id,
            // product_id. This is also the positional order that the array branch of
            // UnpackFromCore reads, so reordering these lines changes the array layout as well.
            this._serializer0.PackTo(packer, "get_bonus_count");
            this._serializer1.PackTo(packer, objectTree.get_bonus_count);
            this._serializer0.PackTo(packer, "product_bonus_id");
            this._serializer1.PackTo(packer, objectTree.product_bonus_id);
            this._serializer0.PackTo(packer, "product_id");
            this._serializer1.PackTo(packer, objectTree.product_id);
        }
        
        /// <summary>
        /// Accepts two layouts: an array whose items are taken by position, or key/value pairs
        /// matched by name. In both cases the result object is created first, and only members that
        /// are present and carry a value are assigned.
        /// </summary>
        protected override global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject result = default(global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject);
            result = new global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject();
            // follow building member map
            if (unpacker.IsArrayHeader) {
                // i tracks the position in the array, and each member is read only while i is
                // below the array's item count, so a short array leaves the trailing members
                // unset. Example: with an array of 2 items, get_bonus_count is read at i=0 and
                // product_bonus_id at i=1. At i=2 the check fails, so product_id keeps its
                // default.
                int i = 0;
                // It should be reliable to retrive count, since member count is static and known here.
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> result4 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject), "Int32 get_bonus_count");
                }
                // When the helper returns no value the member is not assigned, so it keeps the
                // value it got at construction.
                if (result4.HasValue) {
                    result.get_bonus_count = result4.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result5 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject), "Int32 product_bonus_id");
                }
                if (result5.HasValue) {
                    result.product_bonus_id = result5.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result6 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject), "Int32 product_id");
                }
                if (result6.HasValue) {
                    result.product_id = result6.Value;
                }
                i = (i + 1);
            }
            else {
                // In the name-keyed layout, entries may come in any order. A key missing from the
                // input leaves its member at the default, and a key seen twice ends with the later
                // value because each match simply overwrites the member.
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string result7 = default(string);
                    result7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject), "MemberName");
                    if ((result7 != null)) {
                        memberName = result7;
                    }
                    else {
                        // A nil key cannot be matched to any member, so it is rejected with an
                        // exception rather than skipped.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "product_id")) {
                        global::System.Nullable<int> result0 = default(global::System.Nullable<int>);
                        result0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject), "Int32 product_id");
                        if (result0.HasValue) {
                            result.product_id = result0.Value;
                        }
                    }
                    else {
                        if ((memberName == "product_bonus_id")) {
                            global::System.Nullable<int> result1 = default(global::System.Nullable<int>);
                            result1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject), "Int32 product_bonus_id");
                            if (result1.HasValue) {
                                result.product_bonus_id = result1.Value;
                            }
                        }
                        else {
                            if ((memberName == "get_bonus_count")) {
                                global::System.Nullable<int> result2 = default(global::System.Nullable<int>);
                                result2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject), "Int32 get_bonus_count");
                                if (result2.HasValue) {
                                    result.get_bonus_count = result2.Value;
                                }
                            }
                            else {
                                // An unrecognised key is still followed by its value. Skip
                                // consumes that value so the next iteration reads the following
                                // key instead of this value.
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue if condition holds and whenFalse otherwise. Unlike the ?: operator,
        /// both arguments are evaluated before the call is made.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
