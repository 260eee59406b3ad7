/*
 * Converts campaign objects to and from MessagePack for the MsgPack serialization framework. The
 * constructor fetches one serializer each for strings, nullable 32-bit integers and plain 32-bit
 * integers from the serialization context, and PackToCore uses them to write a seven-entry map
 * whose keys are the member names in alphabetical order. UnpackFromCore accepts either that map or
 * a positional array whose item order matches the same alphabetical order, and fills a fresh
 * object member by member. In both directions a member that is absent, or whose read yields no
 * value, keeps whatever the object's constructor gave it.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;

    using MsgPack;

    using MsgPack.Serialization;

    /// <summary>
    ///    Class to serialize or deserialize <see cref = "Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject" />.
    /// </summary>
    /// <remarks>
    ///    <para>
    ///      The object serialized by this serializer can be restored by either
    ///      <see cref="O:MsgPack.Serialization.UnpackHelpers.UnpackObject" /> or
    ///      <see cref="O:MsgPack.Serialization.UnpackHelpers.UnpackObjects" /> methods.
    ///    </para>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class Comm_Core_Api_GenericObjects_Master_MCampaign_MCampaignObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject> {
        /// <summary>
        /// Writes both the map keys and the campaign_effect value in PackToCore, so every key
        /// string passes through this serializer.
        /// </summary>
        private MessagePackSerializer<String> _serializer0;
        
        /// <summary>
        /// Writes the four nullable members: campaign_detail_name_id, campaign_name_id,
        /// campaign_type and option_id.
        /// </summary>
        private MessagePackSerializer<Nullable<Int32>> _serializer1;
        
        /// <summary>
        /// Writes the two non-nullable members, campaign_id and campaign_target. Reading does not
        /// use it, because UnpackFromCore reads these two as nullable integers and copies the inner
        /// value.
        /// </summary>
        private MessagePackSerializer<Int32> _serializer2;
        
        /// <summary>
        ///    Initializes a new instance of the <see cref="Comm_Core_Api_GenericObjects_Master_MCampaign_MCampaignObjectSerializer"/> class.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        public Comm_Core_Api_GenericObjects_Master_MCampaign_MCampaignObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Each serializer is looked up once here and cached in a field, so packing does not
            // query the context for every object. The schema is null in all three lookups, so the
            // context applies no polymorphism settings to these member types. The fields must be
            // assigned before PackToCore runs, because it calls them without a null check.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<String>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Nullable<Int32>>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Int32>(schema2);
        }
        
        /// <summary>
        ///    Serialize the <see cref="Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject" /> into specified <see cref="MsgPack.Packer" /> as MessagePack map.
        /// </summary>
        /// <param name="packer">
        ///    <see cref="MsgPack.Packer" /> to be used to serialization.
        ///    This value will not be <c>null</c>.
        /// </param>
        /// <param name="objectTree">Serializing <see cref="Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject" />. This value will not be <c>null</c>.</param>
        /// <seealso cref = "MsgPack.Packer.PackMapHeader" />
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject objectTree) {
            // The header count must equal the number of key/value pairs written below, which is
            // seven. Adding or removing a member without changing this number leaves a map whose
            // declared size is wrong, and readers will misparse the rest of the stream.
            packer.PackMapHeader(7);
            // Keys are written as ordinary strings followed at once by their value. This key order
            // is also the positional order that the array branch of UnpackFromCore expects, so
            // changing it here breaks reading of array-form data.
            this._serializer0.PackTo(packer, "campaign_detail_name_id");
            // A nullable member is passed as is, so a missing value goes through the nullable
            // serializer rather than being replaced with a default number.
            this._serializer1.PackTo(packer, objectTree.campaign_detail_name_id);
            this._serializer0.PackTo(packer, "campaign_effect");
            this._serializer0.PackTo(packer, objectTree.campaign_effect);
            this._serializer0.PackTo(packer, "campaign_id");
            // campaign_id is a plain integer, so it always carries a number, which is zero if it
            // was never set.
            this._serializer2.PackTo(packer, objectTree.campaign_id);
            this._serializer0.PackTo(packer, "campaign_name_id");
            this._serializer1.PackTo(packer, objectTree.campaign_name_id);
            this._serializer0.PackTo(packer, "campaign_target");
            this._serializer2.PackTo(packer, objectTree.campaign_target);
            this._serializer0.PackTo(packer, "campaign_type");
            this._serializer1.PackTo(packer, objectTree.campaign_type);
            this._serializer0.PackTo(packer, "option_id");
            this._serializer1.PackTo(packer, objectTree.option_id);
        }
        
        /// <summary>
        ///    Deserializes <see cref="Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject" /> from specified <see cref="MsgPack.Unpacker" />.
        /// </summary>
        /// <param name="unpacker"><see cref="MsgPack.Unpacker" /> which is start of the <see cref="Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject" /> and unpacks array or map of the object.</param>
        /// <returns>Deserialized <see cref="Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject" />. This value will not be <c>null</c>.</returns>
        /// <remarks>
        ///    <para>
        ///      Generated serializer assumes that <paramref name="unpacker"/> is initialized correctly in terms of multiple items, item count and current item index.
        ///    </para>
        /// </remarks>
        protected override global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            // The object is built with its parameterless constructor before any data is read.
            // Every member that the input does not supply therefore keeps the value set by that
            // constructor.
            global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject result = default(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject);
            result = new global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject();
            // Array input is read by position and map input by key, and both branches fill the
            // same object. The unpacker is expected to be positioned on the collection header
            // already, as the remarks above state.
            if (unpacker.IsArrayHeader) {
                int nextSequentialItemIndex = default(int);
                nextSequentialItemIndex = 0;
                int itemsCount = default(int);
                // itemsCount is the length the array header declares. Each member below is read
                // only while its index is below this count. For example, with [5, "x", 10] the
                // count is 3, so campaign_detail_name_id becomes 5, campaign_effect "x" and
                // campaign_id 10, and the last four members are not read and keep their defaults.
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // campaign_detail_name_id
                global::System.Nullable<Int32> nullable3 = default(global::System.Nullable<Int32>);
                // This check lets shorter arrays be accepted. Without it, the unpacker would read
                // past the end of the declared items.
                if ((nextSequentialItemIndex < itemsCount)) {
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "System.Nullable`1[System.Int32] campaign_detail_name_id");
                }
                // The member is assigned only when the read produced a value. When the count check
                // skipped the read or the read gave no value, the constructor's value is kept
                // rather than overwritten with null.
                if (nullable3.HasValue) {
                    result.campaign_detail_name_id = nullable3;
                }
                // The index advances whether or not the member was read, so each later member
                // stays matched to its own position.
                nextSequentialItemIndex = (nextSequentialItemIndex + 1);
                // campaign_effect
                string nullCheck4 = default(string);
                if ((nextSequentialItemIndex < itemsCount)) {
                    nullCheck4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "System.String campaign_effect");
                }
                // A string read that gives null leaves campaign_effect untouched, in the same way
                // as the nullable checks.
                if (!(nullCheck4 == null)) {
                    result.campaign_effect = nullCheck4;
                }
                nextSequentialItemIndex = (nextSequentialItemIndex + 1);
                // campaign_id
                global::System.Nullable<Int32> nullable6 = default(global::System.Nullable<Int32>);
                if ((nextSequentialItemIndex < itemsCount)) {
                    // campaign_id is an int member but is read as a nullable int. That way a
                    // missing or empty entry can be detected and skipped instead of being stored
                    // as zero.
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "Int32 campaign_id");
                }
                if (nullable6.HasValue) {
                    // Only the inner value is stored, because the target member is not nullable.
                    result.campaign_id = nullable6.Value;
                }
                nextSequentialItemIndex = (nextSequentialItemIndex + 1);
                // campaign_name_id
                global::System.Nullable<Int32> nullable7 = default(global::System.Nullable<Int32>);
                if ((nextSequentialItemIndex < itemsCount)) {
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "System.Nullable`1[System.Int32] campaign_name_id");
                }
                if (nullable7.HasValue) {
                    result.campaign_name_id = nullable7;
                }
                nextSequentialItemIndex = (nextSequentialItemIndex + 1);
                // campaign_target
                global::System.Nullable<Int32> nullable8 = default(global::System.Nullable<Int32>);
                if ((nextSequentialItemIndex < itemsCount)) {
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "Int32 campaign_target");
                }
                if (nullable8.HasValue) {
                    result.campaign_target = nullable8.Value;
                }
                nextSequentialItemIndex = (nextSequentialItemIndex + 1);
                // campaign_type
                global::System.Nullable<Int32> nullable9 = default(global::System.Nullable<Int32>);
                if ((nextSequentialItemIndex < itemsCount)) {
                    nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "System.Nullable`1[System.Int32] campaign_type");
                }
                if (nullable9.HasValue) {
                    result.campaign_type = nullable9;
                }
                nextSequentialItemIndex = (nextSequentialItemIndex + 1);
                // option_id
                global::System.Nullable<Int32> nullable10 = default(global::System.Nullable<Int32>);
                if ((nextSequentialItemIndex < itemsCount)) {
                    nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "System.Nullable`1[System.Int32] option_id");
                }
                if (nullable10.HasValue) {
                    result.option_id = nullable10;
                }
                // The array branch handles at most seven positions. Each member is read in the
                // fixed order that PackToCore uses for its keys.
                nextSequentialItemIndex = (nextSequentialItemIndex + 1);
            }
            else {
                // Map
                int itemsCount = default(int);
                // In map form itemsCount is the number of key/value pairs, and each pass of the
                // loop below consumes exactly one key and its value.
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Keys may come in any order. A key that appears twice is processed twice, so the
                // later value overwrites the earlier one.
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    // The key is read as a string first, and the value that follows it is read by
                    // the matching branch below.
                    string nullCheck = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "MemberName");
                    if ((nullCheck != null)) {
                        memberName = nullCheck;
                    }
                    else {
                        // A null key cannot be matched to any member, so reading stops with an
                        // exception instead of guessing which value belongs to which member.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are compared with exact, case-sensitive string equality. A key that
                    // differs only in case, such as "Option_Id", falls through to the skip at the
                    // end of the chain.
                    if ((memberName == "option_id")) {
                        global::System.Nullable<Int32> nullable = default(global::System.Nullable<Int32>);
                        nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "System.Nullable`1[System.Int32] option_id");
                        if (nullable.HasValue) {
                            result.option_id = nullable;
                        }
                    }
                    else {
                        if ((memberName == "campaign_type")) {
                            global::System.Nullable<Int32> nullable0 = default(global::System.Nullable<Int32>);
                            nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "System.Nullable`1[System.Int32] campaign_type");
                            if (nullable0.HasValue) {
                                result.campaign_type = nullable0;
                            }
                        }
                        else {
                            if ((memberName == "campaign_target")) {
                                global::System.Nullable<Int32> nullable1 = default(global::System.Nullable<Int32>);
                                nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "Int32 campaign_target");
                                if (nullable1.HasValue) {
                                    result.campaign_target = nullable1.Value;
                                }
                            }
                            else {
                                if ((memberName == "campaign_name_id")) {
                                    global::System.Nullable<Int32> nullable2 = default(global::System.Nullable<Int32>);
                                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "System.Nullable`1[System.Int32] campaign_name_id");
                                    if (nullable2.HasValue) {
                                        result.campaign_name_id = nullable2;
                                    }
                                }
                                else {
                                    if ((memberName == "campaign_id")) {
                                        global::System.Nullable<Int32> nullable5 = default(global::System.Nullable<Int32>);
                                        nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "Int32 campaign_id");
                                        if (nullable5.HasValue) {
                                            // As in the array branch, the nullable read is
                                            // unwrapped into the non-nullable member only when it
                                            // holds a value. When it holds none, campaign_id keeps
                                            // its constructor value.
                                            result.campaign_id = nullable5.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "campaign_effect")) {
                                            string nullCheck0 = default(string);
                                            nullCheck0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "System.String campaign_effect");
                                            if ((nullCheck0 != null)) {
                                                result.campaign_effect = nullCheck0;
                                            }
                                        }
                                        else {
                                            if ((memberName == "campaign_detail_name_id")) {
                                                global::System.Nullable<Int32> nullable3 = default(global::System.Nullable<Int32>);
                                                nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject), "System.Nullable`1[System.Int32] campaign_detail_name_id");
                                                if (nullable3.HasValue) {
                                                    result.campaign_detail_name_id = nullable3;
                                                }
                                            }
                                            else {
                                                // An unknown key's value must still be consumed so
                                                // that the next loop pass starts on a key. For
                                                // example, with {"campaign_id": 3, "extra": true}
                                                // the first pass sets campaign_id to 3, and the
                                                // second pass skips true. Without this call the
                                                // value true would be read as the next key.
                                                unpacker.Skip();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The returned object is the one built at the start of the method. In both branches,
            // any member not supplied by the input still holds its constructor value.
            return result;
        }
        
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
