/*
 * Converts MStoryBackstageObject instances to and from MessagePack using two cached member
 * serializers, one for strings and one for Int32 values. The constructor fetches these from the
 * serialization context, and both pack and unpack rely on them. Packing always writes a
 * three-entry map that pairs each member name with its value. Unpacking accepts either a
 * positional array or a name-keyed map, and fills a fresh object. Members that are absent or null
 * in the input keep the values the object's constructor gave them.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    
    
    /// <summary>
    ///     <see cref="T:MsgPack.Serialization.MessagePackSerializer`1"/> for <see cref="T:Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject"/>.
    /// </summary>
    /// <remarks>
    ///     This class supports to pack or unpack following members.
    ///     <list type="bullet">
    ///         <item>
    ///             <description>
    ///                 <c>
    ///                 <see cref="F:Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject.backstage_id"/>
    ///                 </c>.
    ///             </description>
    ///         </item>
    ///         <item>
    ///             <description>
    ///                 <c>
    ///                 <see cref="F:Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject.chara_id"/>
    ///                 </c>.
    ///             </description>
    ///         </item>
    ///         <item>
    ///             <description>
    ///                 <c>
    ///                 <see cref="F:Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject.op_date"/>
    ///                 </c>.
    ///             </description>
    ///         </item>
    ///     </list>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MStoryBackstage_MStoryBackstageObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject> {
        
        /// <summary>
        /// Handles every string written by PackToCore: the three member-name keys and the op_date
        /// value.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Handles the two Int32 members, backstage_id and chara_id.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_Master_MStoryBackstage_MStoryBackstageObjectSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Each lookup passes a null PolymorphismSchema to GetSerializer, so the string and int
            // serializers are requested without any polymorphism schema.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        /// <summary>
        /// Writes a map header of 3 and then three key/value pairs in the order backstage_id,
        /// chara_id, op_date. The header count must equal the number of pairs that follow, or a
        /// reader would misalign the entries that come after this object.
        /// </summary>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "backstage_id");
            this._serializer1.PackTo(packer, objectTree.backstage_id);
            this._serializer0.PackTo(packer, "chara_id");
            this._serializer1.PackTo(packer, objectTree.chara_id);
            this._serializer0.PackTo(packer, "op_date");
            // op_date is a string, so it goes through the string serializer rather than the Int32
            // one used just above.
            this._serializer0.PackTo(packer, objectTree.op_date);
        }
        
        /// <summary>
        /// Starts from a new instance so that any member missing from the input keeps its default.
        /// It then reads either the array form or the map form, depending on the header at the
        /// current position.
        /// </summary>
        protected override global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject result = default(global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject);
            result = new global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject();
            // In the array form, members are matched by position: index 0 is backstage_id, index 1
            // is chara_id and index 2 is op_date. With a two-item array, for example, the check
            // before op_date sees 2 < 2 fail, so op_date is never read.
            if (unpacker.IsArrayHeader) {
                int unpackerCount = 0;
                int unpackerItemsCount = 0;
                unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                if ((unpackerCount < unpackerItemsCount)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject), "Int32 backstage_id");
                }
                // If nothing was read, either because the array was too short or because the
                // helper returned no value, backstage_id keeps the value set by the constructor.
                if (nullable0.HasValue) {
                    result.backstage_id = nullable0.Value;
                }
                // The counter advances whether or not a value was read, so each following member
                // is still compared against its own fixed position.
                unpackerCount = unpackerCount + 1;
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                if ((unpackerCount < unpackerItemsCount)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject), "Int32 chara_id");
                }
                if (nullable1.HasValue) {
                    result.chara_id = nullable1.Value;
                }
                unpackerCount = unpackerCount + 1;
                string nullable2 = default(string);
                if ((unpackerCount < unpackerItemsCount)) {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject), "System.String op_date");
                }
                // A null string is not assigned, so op_date keeps its constructor value rather
                // than becoming null.
                if ((nullable2 != null)) {
                    result.op_date = nullable2;
                }
                unpackerCount = unpackerCount + 1;
            }
            else {
                // In the map form, each entry is a string key followed by its value, and the keys
                // may appear in any order. If a key appears twice, the later non-null value wins
                // because it is assigned last.
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string key = default(string);
                    string nullable3 = default(string);
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject), "MemberName");
                    // A null member name cannot be matched to any member, so it raises an
                    // exception instead of being skipped.
                    if ((nullable3 != null)) {
                        key = nullable3;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are compared with string ==, which is an ordinal, case-sensitive match,
                    // so "Op_Date" would not select op_date.
                    if ((key == "op_date")) {
                        string nullable4 = default(string);
                        nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject), "System.String op_date");
                        if ((nullable4 != null)) {
                            result.op_date = nullable4;
                        }
                    }
                    else {
                        if ((key == "chara_id")) {
                            System.Nullable<int> nullable5 = default(System.Nullable<int>);
                            nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject), "Int32 chara_id");
                            if (nullable5.HasValue) {
                                result.chara_id = nullable5.Value;
                            }
                        }
                        else {
                            if ((key == "backstage_id")) {
                                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                                nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject), "Int32 backstage_id");
                                if (nullable6.HasValue) {
                                    result.backstage_id = nullable6.Value;
                                }
                            }
                            else {
                                // Skipping the value of an unrecognized key keeps the unpacker
                                // aligned on the next key, which lets extra members in the input
                                // be ignored.
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
            // The object returned may be only partly filled, since missing or null members were
            // left at their defaults.
            return result;
        }
        
        /// <summary>
        /// Returns one of two already-evaluated values. Unlike the ?: operator, both arguments are
        /// computed at the call site before the condition is checked.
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
