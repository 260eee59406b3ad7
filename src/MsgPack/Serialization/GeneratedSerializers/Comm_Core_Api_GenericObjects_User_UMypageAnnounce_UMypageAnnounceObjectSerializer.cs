/*
 * Converts a UMypageAnnounceObject to and from MessagePack. Packing writes a ten-entry map whose
 * keys are the member names in alphabetical order. Five members are plain ints, and five are
 * Nullable<int> written through a separate serializer. Unpacking accepts either that map, matched
 * by key name, or a ten-position array in the same alphabetical order. Reading starts from a new
 * object and replaces a member only when a non-nil value arrives. Missing keys, short arrays and
 * nil elements therefore leave the constructor's values in place, including for the nullable
 * members.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// MessagePackSerializer &lt;Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject&gt; implementation methods Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject.
    /// </summary>
    /// <remarks>
    /// This class is intended to be used by internal infrastructure. 
    /// Therefore, this class MUST NOT be used directly from the user code, 
    /// and the compatibility for users is not guaranteed including class existence.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject> {
        
        /// <summary>
        /// String serializer, used only for the ten map keys; none of this type's members is a
        /// string.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Writes the five int members: box_count, event_finish_flag, friend_accept_flag,
        /// friend_flag and news_flag.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Writes the five Nullable&lt;int&gt; members whose names begin with last_get_. The int
        /// serializer in _serializer1 takes a plain int and cannot be handed these values.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<int>> _serializer2;
        
        /// <summary>
        /// All three serializers are fetched once here and reused on every PackToCore call.
        /// </summary>
        public Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            // Each lookup passes a null polymorphism schema, so the context returns its default
            // serializer for that type.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<global::System.Nullable<int>>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject objectTree) {
            // Ten key/value pairs follow. This count, the pairs below and the array positions read
            // back in UnpackFromCore must all change together.
            packer.PackMapHeader(10);
            // Keys are written in alphabetical order, and that order defines the array positions:
            // box_count at 0 through news_flag at 9, with the five last_get_ members at 4 to 8.
            this._serializer0.PackTo(packer, "box_count");
            this._serializer1.PackTo(packer, objectTree.box_count);
            this._serializer0.PackTo(packer, "event_finish_flag");
            this._serializer1.PackTo(packer, objectTree.event_finish_flag);
            this._serializer0.PackTo(packer, "friend_accept_flag");
            this._serializer1.PackTo(packer, objectTree.friend_accept_flag);
            this._serializer0.PackTo(packer, "friend_flag");
            this._serializer1.PackTo(packer, objectTree.friend_flag);
            this._serializer0.PackTo(packer, "last_get_task_daily_id");
            // The last_get_ members use _serializer2, whose type parameter is Nullable<int>, so a
            // member holding no value is handed over as it is rather than unwrapped.
            this._serializer2.PackTo(packer, objectTree.last_get_task_daily_id);
            this._serializer0.PackTo(packer, "last_get_task_limited_id");
            this._serializer2.PackTo(packer, objectTree.last_get_task_limited_id);
            this._serializer0.PackTo(packer, "last_get_task_rookie_id");
            this._serializer2.PackTo(packer, objectTree.last_get_task_rookie_id);
            this._serializer0.PackTo(packer, "last_get_task_weekly_id");
            this._serializer2.PackTo(packer, objectTree.last_get_task_weekly_id);
            this._serializer0.PackTo(packer, "last_get_title_id");
            this._serializer2.PackTo(packer, objectTree.last_get_title_id);
            this._serializer0.PackTo(packer, "news_flag");
            // news_flag sorts after the last_get_ keys, so it is written last and sits at array
            // position 9 even though it is a plain int.
            this._serializer1.PackTo(packer, objectTree.news_flag);
        }
        
        protected override global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject result = default(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject);
            result = new global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject();
            // An array header selects positional reading; any other header is read as a map.
            if (unpacker.IsArrayHeader) {
                int itemsCount0 = default(int);
                int i = default(int);
                // Element count of the array, compared against the running index before each read.
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> nullableValue0 = default(global::System.Nullable<int>);
                // Position 0. An empty array fails this test and every later one, so the object
                // comes back exactly as constructed.
                if ((i < itemsCount0)) {
                    nullableValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "Int32 box_count");
                }
                // With no value read, box_count keeps the constructor's value.
                if (nullableValue0.HasValue) {
                    result.box_count = nullableValue0.Value;
                }
                // The index advances after every member whether or not a value was read, so
                // position k always maps to the k-th member in packed order.
                i = (i + 1);
                global::System.Nullable<int> nullableValue1 = default(global::System.Nullable<int>);
                if ((i < itemsCount0)) {
                    nullableValue1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "Int32 event_finish_flag");
                }
                if (nullableValue1.HasValue) {
                    result.event_finish_flag = nullableValue1.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullableValue2 = default(global::System.Nullable<int>);
                if ((i < itemsCount0)) {
                    nullableValue2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "Int32 friend_accept_flag");
                }
                if (nullableValue2.HasValue) {
                    result.friend_accept_flag = nullableValue2.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullableValue3 = default(global::System.Nullable<int>);
                if ((i < itemsCount0)) {
                    nullableValue3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "Int32 friend_flag");
                }
                if (nullableValue3.HasValue) {
                    result.friend_flag = nullableValue3.Value;
                }
                i = (i + 1);
                global::System.Nullable<int> nullableValue4 = default(global::System.Nullable<int>);
                // Position 4, the first nullable member. A six-element array reads positions 0
                // through 5, filling box_count through last_get_task_limited_id.
                // last_get_task_rookie_id, last_get_task_weekly_id, last_get_title_id and
                // news_flag then keep their constructed values.
                if ((i < itemsCount0)) {
                    nullableValue4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "System.Nullable`1[System.Int32] last_get_task_daily_id");
                }
                // A nullable member is assigned only when a value is present, so a nil element
                // does not clear whatever the constructor set. The Nullable<int> is stored whole
                // instead of unwrapping .Value.
                if (nullableValue4.HasValue) {
                    result.last_get_task_daily_id = nullableValue4;
                }
                i = (i + 1);
                global::System.Nullable<int> nullableValue5 = default(global::System.Nullable<int>);
                if ((i < itemsCount0)) {
                    nullableValue5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "System.Nullable`1[System.Int32] last_get_task_limited_id");
                }
                if (nullableValue5.HasValue) {
                    result.last_get_task_limited_id = nullableValue5;
                }
                i = (i + 1);
                global::System.Nullable<int> nullableValue6 = default(global::System.Nullable<int>);
                if ((i < itemsCount0)) {
                    nullableValue6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "System.Nullable`1[System.Int32] last_get_task_rookie_id");
                }
                if (nullableValue6.HasValue) {
                    result.last_get_task_rookie_id = nullableValue6;
                }
                i = (i + 1);
                global::System.Nullable<int> nullableValue7 = default(global::System.Nullable<int>);
                if ((i < itemsCount0)) {
                    nullableValue7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "System.Nullable`1[System.Int32] last_get_task_weekly_id");
                }
                if (nullableValue7.HasValue) {
                    result.last_get_task_weekly_id = nullableValue7;
                }
                i = (i + 1);
                global::System.Nullable<int> nullableValue8 = default(global::System.Nullable<int>);
                if ((i < itemsCount0)) {
                    nullableValue8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "System.Nullable`1[System.Int32] last_get_title_id");
                }
                if (nullableValue8.HasValue) {
                    result.last_get_title_id = nullableValue8;
                }
                i = (i + 1);
                global::System.Nullable<int> nullableValue9 = default(global::System.Nullable<int>);
                if ((i < itemsCount0)) {
                    // Position 9, news_flag, read back as a plain int and unwrapped before
                    // assignment.
                    nullableValue9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "Int32 news_flag");
                }
                if (nullableValue9.HasValue) {
                    result.news_flag = nullableValue9.Value;
                }
                i = (i + 1);
            }
            else {
                int itemsCount1 = default(int);
                // For a map this is the number of key/value pairs; each loop pass consumes exactly
                // one key and its value.
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string unpackedMemberName = default(string);
                    string value = default(string);
                    // Keys must be strings. A nil key throws rather than being skipped.
                    value = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "MemberName");
                    if ((value != null)) {
                        unpackedMemberName = value;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Names are compared exactly and case-sensitively, testing news_flag first and
                    // box_count last. The test order has no effect on the result, since at most
                    // one name can match a key.
                    if ((unpackedMemberName == "news_flag")) {
                        global::System.Nullable<int> nullableValue10 = default(global::System.Nullable<int>);
                        nullableValue10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "Int32 news_flag");
                        if (nullableValue10.HasValue) {
                            result.news_flag = nullableValue10.Value;
                        }
                    }
                    else {
                        // Duplicate keys are not rejected. For a repeated last_get_title_id the
                        // later non-nil value wins, and a later nil leaves the earlier value in
                        // place.
                        if ((unpackedMemberName == "last_get_title_id")) {
                            global::System.Nullable<int> nullableValue11 = default(global::System.Nullable<int>);
                            nullableValue11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "System.Nullable`1[System.Int32] last_get_title_id");
                            if (nullableValue11.HasValue) {
                                // As in the array branch, the whole Nullable<int> is assigned, and
                                // only when it holds a value.
                                result.last_get_title_id = nullableValue11;
                            }
                        }
                        else {
                            if ((unpackedMemberName == "last_get_task_weekly_id")) {
                                global::System.Nullable<int> nullableValue12 = default(global::System.Nullable<int>);
                                nullableValue12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "System.Nullable`1[System.Int32] last_get_task_weekly_id");
                                if (nullableValue12.HasValue) {
                                    result.last_get_task_weekly_id = nullableValue12;
                                }
                            }
                            else {
                                if ((unpackedMemberName == "last_get_task_rookie_id")) {
                                    global::System.Nullable<int> nullableValue13 = default(global::System.Nullable<int>);
                                    nullableValue13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "System.Nullable`1[System.Int32] last_get_task_rookie_id");
                                    if (nullableValue13.HasValue) {
                                        result.last_get_task_rookie_id = nullableValue13;
                                    }
                                }
                                else {
                                    if ((unpackedMemberName == "last_get_task_limited_id")) {
                                        global::System.Nullable<int> nullableValue14 = default(global::System.Nullable<int>);
                                        nullableValue14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "System.Nullable`1[System.Int32] last_get_task_limited_id");
                                        if (nullableValue14.HasValue) {
                                            result.last_get_task_limited_id = nullableValue14;
                                        }
                                    }
                                    else {
                                        if ((unpackedMemberName == "last_get_task_daily_id")) {
                                            global::System.Nullable<int> nullableValue15 = default(global::System.Nullable<int>);
                                            nullableValue15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "System.Nullable`1[System.Int32] last_get_task_daily_id");
                                            if (nullableValue15.HasValue) {
                                                result.last_get_task_daily_id = nullableValue15;
                                            }
                                        }
                                        else {
                                            // The remaining names are plain int members, so their
                                            // values are unwrapped with .Value.
                                            if ((unpackedMemberName == "friend_flag")) {
                                                global::System.Nullable<int> nullableValue16 = default(global::System.Nullable<int>);
                                                nullableValue16 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "Int32 friend_flag");
                                                if (nullableValue16.HasValue) {
                                                    result.friend_flag = nullableValue16.Value;
                                                }
                                            }
                                            else {
                                                if ((unpackedMemberName == "friend_accept_flag")) {
                                                    global::System.Nullable<int> nullableValue17 = default(global::System.Nullable<int>);
                                                    nullableValue17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "Int32 friend_accept_flag");
                                                    if (nullableValue17.HasValue) {
                                                        result.friend_accept_flag = nullableValue17.Value;
                                                    }
                                                }
                                                else {
                                                    if ((unpackedMemberName == "event_finish_flag")) {
                                                        global::System.Nullable<int> nullableValue18 = default(global::System.Nullable<int>);
                                                        nullableValue18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "Int32 event_finish_flag");
                                                        if (nullableValue18.HasValue) {
                                                            result.event_finish_flag = nullableValue18.Value;
                                                        }
                                                    }
                                                    else {
                                                        if ((unpackedMemberName == "box_count")) {
                                                            global::System.Nullable<int> nullableValue19 = default(global::System.Nullable<int>);
                                                            nullableValue19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject), "Int32 box_count");
                                                            if (nullableValue19.HasValue) {
                                                                result.box_count = nullableValue19.Value;
                                                            }
                                                        }
                                                        else {
                                                            // The value of an unrecognised key is skipped, so
                                                            // the reader is positioned at the next key; the ten
                                                            // known members are unaffected.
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
                }
            }
            // Returned for both the map and the array form. Members never read keep the
            // constructor's values.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition holds and whenFalse otherwise. Both arguments are
        /// evaluated before it is entered.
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
