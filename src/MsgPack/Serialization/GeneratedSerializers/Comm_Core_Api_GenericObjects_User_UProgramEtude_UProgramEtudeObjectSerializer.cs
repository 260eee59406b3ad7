/*
 * Converts UProgramEtudeObject instances to and from MessagePack, covering eight members of three
 * kinds: int values, uint point values and one string. PackToCore writes them as a map keyed by
 * name, using three cached serializers, one each for string, int and uint. The string serializer
 * also writes every key. UnpackFromCore builds a new object and reads either a positional array,
 * in the same order the map is written, or key/value pairs in any order. Members that are absent
 * or carry no value keep their constructor defaults.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    /// <summary>
    /// Serializer for <see cref="T:Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject" />.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject> {
        
        // Base serializers
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        // Serializers
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Used only for the two uint members, gauge_max_point and need_clear_point. The int
        /// serializer cannot take them, because C# has no implicit conversion from uint to int.
        /// </summary>
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
        
        /// <summary>
        /// All three serializers are fetched once with a null PolymorphismSchema and reused by
        /// every PackToCore call.
        /// </summary>
        public Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject objectTree) {
            // The count 8 has to equal the number of key/value pairs written below. Each member
            // that is added or removed needs this number changed as well.
            packer.PackMapHeader(8);
            // Keys go out in alphabetical order. The array branch of UnpackFromCore reads values
            // by position in exactly this order, so reordering these lines changes the positional
            // layout too.
            this._serializer0.PackTo(packer, "attr_type");
            this._serializer1.PackTo(packer, objectTree.attr_type);
            this._serializer0.PackTo(packer, "etude_id");
            this._serializer1.PackTo(packer, objectTree.etude_id);
            this._serializer0.PackTo(packer, "etude_level");
            this._serializer1.PackTo(packer, objectTree.etude_level);
            this._serializer0.PackTo(packer, "etude_limited_date");
            // etude_limited_date is a string, so its value goes through the same serializer that
            // writes the keys.
            this._serializer0.PackTo(packer, objectTree.etude_limited_date);
            this._serializer0.PackTo(packer, "gauge_max_point");
            // The two point members are written with the uint serializer, matching their declared
            // type.
            this._serializer2.PackTo(packer, objectTree.gauge_max_point);
            this._serializer0.PackTo(packer, "need_clear_point");
            this._serializer2.PackTo(packer, objectTree.need_clear_point);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
            this._serializer0.PackTo(packer, "showing_flag");
            this._serializer1.PackTo(packer, objectTree.showing_flag);
        }
        
        /// <summary>
        /// Chooses between positional and name-keyed reading based on the header in front of the
        /// data. Both paths fill the same newly constructed object and assign a member only when a
        /// value arrives for it.
        /// </summary>
        protected override global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject result = default(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject);
            result = new global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject();
            // follow building member map
            if (unpacker.IsArrayHeader) {
                // In the positional layout, items 0 to 7 map to attr_type, etude_id, etude_level,
                // etude_limited_date, gauge_max_point, need_clear_point, program_id and
                // showing_flag. Each read is guarded by i < itemsCount. For example, with an array
                // of 4 items the first four members are set; from i=4 every check fails, so the
                // two point members, program_id and showing_flag keep their defaults.
                int i = 0;
                // It should be reliable to retrive count, since member count is static and known here.
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Each slot reads into a nullable local and assigns it only when the helper
                // returned a value, so an item without a value leaves the member unchanged.
                global::System.Nullable<int> result12 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "Int32 attr_type");
                }
                if (result12.HasValue) {
                    result.attr_type = result12.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result13 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "Int32 etude_id");
                }
                if (result13.HasValue) {
                    result.etude_id = result13.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result14 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "Int32 etude_level");
                }
                if (result14.HasValue) {
                    result.etude_level = result14.Value;
                }
                i = (i + 1);
                // The string slot uses null, rather than Nullable, as its "no value" marker and
                // skips the assignment in that case.
                string result15 = default(string);
                if ((i < itemsCount)) {
                    result15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "System.String etude_limited_date");
                }
                if ((result15 != null)) {
                    result.etude_limited_date = result15;
                }
                i = (i + 1);
                global::System.Nullable<uint> result16 = default(global::System.Nullable<uint>);
                if ((i < itemsCount)) {
                    // The point members are read with the UInt32 helper, matching the uint type
                    // that PackToCore writes for them.
                    result16 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "UInt32 gauge_max_point");
                }
                if (result16.HasValue) {
                    result.gauge_max_point = result16.Value;
                }
                i = (i + 1);
                global::System.Nullable<uint> result17 = default(global::System.Nullable<uint>);
                if ((i < itemsCount)) {
                    result17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "UInt32 need_clear_point");
                }
                if (result17.HasValue) {
                    result.need_clear_point = result17.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result18 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "Int32 program_id");
                }
                if (result18.HasValue) {
                    result.program_id = result18.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> result19 = default(global::System.Nullable<int>);
                if ((i < itemsCount)) {
                    result19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "Int32 showing_flag");
                }
                if (result19.HasValue) {
                    result.showing_flag = result19.Value;
                }
                i = (i + 1);
            }
            else {
                // In the map layout every iteration reads one key and then exactly one value,
                // either through a matching branch or through Skip, which keeps key and value
                // reads in step. Keys may arrive in any order. A missing key leaves its member at
                // the default, and a duplicate key ends with the later value.
                int itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string result20 = default(string);
                    result20 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "MemberName");
                    if ((result20 != null)) {
                        memberName = result20;
                    }
                    else {
                        // A nil key has no member to match and is rejected with an exception.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are compared with C# string equality, which is ordinal and
                    // case-sensitive. A key such as Program_ID therefore matches none of these
                    // branches and falls through to Skip.
                    if ((memberName == "showing_flag")) {
                        global::System.Nullable<int> result0 = default(global::System.Nullable<int>);
                        result0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "Int32 showing_flag");
                        if (result0.HasValue) {
                            result.showing_flag = result0.Value;
                        }
                    }
                    else {
                        if ((memberName == "program_id")) {
                            global::System.Nullable<int> result1 = default(global::System.Nullable<int>);
                            result1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "Int32 program_id");
                            if (result1.HasValue) {
                                result.program_id = result1.Value;
                            }
                        }
                        else {
                            if ((memberName == "need_clear_point")) {
                                global::System.Nullable<uint> result2 = default(global::System.Nullable<uint>);
                                result2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "UInt32 need_clear_point");
                                if (result2.HasValue) {
                                    result.need_clear_point = result2.Value;
                                }
                            }
                            else {
                                if ((memberName == "gauge_max_point")) {
                                    global::System.Nullable<uint> result3 = default(global::System.Nullable<uint>);
                                    result3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "UInt32 gauge_max_point");
                                    if (result3.HasValue) {
                                        result.gauge_max_point = result3.Value;
                                    }
                                }
                                else {
                                    // The string value is assigned only when the helper returns a
                                    // non-null string; otherwise etude_limited_date keeps the
                                    // value the constructor gave it.
                                    if ((memberName == "etude_limited_date")) {
                                        string result4 = default(string);
                                        result4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "System.String etude_limited_date");
                                        if ((result4 != null)) {
                                            result.etude_limited_date = result4;
                                        }
                                    }
                                    else {
                                        if ((memberName == "etude_level")) {
                                            global::System.Nullable<int> result5 = default(global::System.Nullable<int>);
                                            result5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "Int32 etude_level");
                                            if (result5.HasValue) {
                                                result.etude_level = result5.Value;
                                            }
                                        }
                                        else {
                                            if ((memberName == "etude_id")) {
                                                global::System.Nullable<int> result6 = default(global::System.Nullable<int>);
                                                result6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "Int32 etude_id");
                                                if (result6.HasValue) {
                                                    result.etude_id = result6.Value;
                                                }
                                            }
                                            else {
                                                if ((memberName == "attr_type")) {
                                                    global::System.Nullable<int> result7 = default(global::System.Nullable<int>);
                                                    result7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject), "Int32 attr_type");
                                                    if (result7.HasValue) {
                                                        result.attr_type = result7.Value;
                                                    }
                                                }
                                                else {
                                                    // Unknown keys have their value consumed by Skip, so
                                                    // the next iteration starts on a key.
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
            }
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition is true and whenFalse otherwise. Unlike with ?:, both
        /// arguments are evaluated by the caller before the choice is made.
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
