/*
 * Converts Comm.Core.Api.Lesson.Resume.Response.Main objects to and from MessagePack as a
 * MessagePackSerializer subclass. The constructor asks the SerializationContext once for a
 * serializer for each member type and keeps them in fields that both directions share. PackToCore
 * always writes a map of 28 entries whose string keys run in ordinal order, each key followed by
 * its value. UnpackFromCore starts from a new Main and accepts either an array, read by position
 * in that same key order, or a map, matched by key name with unknown keys skipped. Members that
 * are absent or nil in the input keep the values a new Main starts with.
 */
#pragma warning disable 162
using System;
using System.Linq;
using MsgPack;

namespace MsgPack.Serialization.GeneratedSerializers
{
    /// <summary>
    ///    Serializer for <see cref="global::Comm.Core.Api.Lesson.Resume.Response.Main"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class
       Comm_Core_Api_Lesson_Resume_Response_MainSerializer
       : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Resume.Response.Main>
    {
        /// <summary>
        /// Writes every map key in PackToCore and also the value of hash, the only string member.
        /// UnpackFromCore reads keys and the hash value through UnpackHelpers.UnpackStringValue
        /// instead, so this instance is used only when packing.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        /// <summary>
        /// Packs the 19 Int32 members, from actorshigh_flag to tension. When reading, those members
        /// go through UnpackHelpers.UnpackNullableInt32Value rather than through this field, which
        /// is how a nil value can be told apart from zero and left unassigned.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        /// <summary>
        /// Handles the intimacy member in both directions. It is the only member of type
        /// IntimacyObject, so this instance serves exactly one key and one array position, 11.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject> _serializer2;
        /// <summary>
        /// Handles item_save_info, array position 12, in both directions. ItemSaveInfoObject lives
        /// in a GenericObjects namespace, but within this class only that one member uses it.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer3;
        /// <summary>
        /// Handles lesson_adv_event_info, array position 14, in both directions.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject> _serializer4;
        /// <summary>
        /// Shared by two members, lesson_learning at position 16 and rank_up at position 21,
        /// because both are declared as ItemEventInfoRootObject. If either member's type changes,
        /// it needs its own field and lookup, and every call site for that member must switch to
        /// the new field.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer5;
        /// <summary>
        /// Handles mission, array position 17, in both directions.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject> _serializer6;
        /// <summary>
        /// Handles rank_up_event_info, array position 22, in both directions.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject> _serializer7;
        /// <summary>
        /// Handles special_lesson_adv_event_info, array position 25, in both directions. It is the
        /// last of the nine cached serializers and is used at three sites: packing, the array
        /// branch and the map branch.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject> _serializer8;
        
        /// <summary>
        /// Resolves all nine member serializers once, when the instance is built, so PackToCore and
        /// UnpackFromCore do no lookups per call. Both methods use the fields without null checks,
        /// so they depend on every assignment here having run and on the context supplying a
        /// serializer for each of the nine types. The context is also handed to the base class.
        /// </summary>
        public
           Comm_Core_Api_Lesson_Resume_Response_MainSerializer(
            global::MsgPack.Serialization.SerializationContext context
        ) : base(context)
        {
            // Each schema variable is declared, reset to null and passed to GetSerializer. Every
            // lookup therefore asks for the context's plain serializer for that type with no
            // polymorphism schema. The same three steps repeat for schema1 through schema8.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            // The string serializer obtained here writes all 28 keys, so a change to how this
            // context serializes strings changes the key encoding of every packed Main.
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            // One Int32 serializer covers every integer member. No separate serializer is kept per
            // integer field because they all share the element type.
            this._serializer1 = context.GetSerializer<int>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            // From here on, each lookup is for a nested object type: seven distinct types serving
            // eight members.
            this._serializer2 = context.GetSerializer<global::Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema3);
            global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<global::Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject>(schema4);
            global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            // ItemEventInfoRootObject is looked up only once even though two members hold it. That
            // is why the lookups stop at schema8 while there are eight object-valued members.
            this._serializer5 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema5);
            global::MsgPack.Serialization.PolymorphismSchema schema6 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject>(schema6);
            global::MsgPack.Serialization.PolymorphismSchema schema7 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema7 = null;
            this._serializer7 = context.GetSerializer<global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject>(schema7);
            global::MsgPack.Serialization.PolymorphismSchema schema8 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema8 = null;
            // After this assignment every field is set. No field is ever reassigned, so the
            // serializers stay the same for the life of the instance.
            this._serializer8 = context.GetSerializer<global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject>(schema8);
        }
        
        /// <summary>
        /// Writes objectTree as a MessagePack map of 28 key/value pairs in ordinal key order from
        /// actorshigh_flag to tension. Integers go through _serializer1, hash through _serializer0,
        /// and each nested object through the serializer for its type. The output is always map
        /// form even though UnpackFromCore can also read arrays. Because the key order matches the
        /// array positions UnpackFromCore uses, the pair order here documents that positional
        /// layout.
        /// </summary>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Resume.Response.Main objectTree)
        {
            // The header commits to exactly 28 pairs, and exactly 28 key/value call pairs follow.
            // To add a member, raise this count, write its pair, and add matching code to both
            // branches of UnpackFromCore. A header count that differs from the pairs written makes
            // a reader pair keys and values wrongly or run out of data.
            packer.PackMapHeader(28);
            // Each entry is two calls, the key literal through the string serializer and then the
            // member's value. The literal must equal the text UnpackFromCore compares memberName
            // with, character for character. If it doesn't, the value is skipped as unknown when
            // read back.
            this._serializer0.PackTo(packer, "actorshigh_flag");
            // Integer values are written as they stand. A zero here reads back as zero, not as
            // absent, because only nil leaves a member unassigned on the way in.
            this._serializer1.PackTo(packer, objectTree.actorshigh_flag);
            // add_player_exp is the second pair, which lines up with array position 1 in
            // UnpackFromCore.
            this._serializer0.PackTo(packer, "add_player_exp");
            this._serializer1.PackTo(packer, objectTree.add_player_exp);
            this._serializer0.PackTo(packer, "add_player_exp_actorshigh");
            this._serializer1.PackTo(packer, objectTree.add_player_exp_actorshigh);
            // add_point sorts before add_point_actorshigh because it is a prefix of it. Ordinal
            // ordering puts the shorter key first, matching positions 3 and 4 on the read side.
            this._serializer0.PackTo(packer, "add_point");
            this._serializer1.PackTo(packer, objectTree.add_point);
            this._serializer0.PackTo(packer, "add_point_actorshigh");
            this._serializer1.PackTo(packer, objectTree.add_point_actorshigh);
            this._serializer0.PackTo(packer, "add_tension");
            this._serializer1.PackTo(packer, objectTree.add_tension);
            // The drop_card and drop_item pairs occupy positions 6 through 9. The count comes
            // before the flag in each pair of keys because "count" sorts before "flag".
            this._serializer0.PackTo(packer, "drop_card_count");
            this._serializer1.PackTo(packer, objectTree.drop_card_count);
            this._serializer0.PackTo(packer, "drop_card_flag");
            this._serializer1.PackTo(packer, objectTree.drop_card_flag);
            this._serializer0.PackTo(packer, "drop_item_count");
            this._serializer1.PackTo(packer, objectTree.drop_item_count);
            this._serializer0.PackTo(packer, "drop_item_flag");
            this._serializer1.PackTo(packer, objectTree.drop_item_flag);
            // hash is the only member whose value is also a string, so the key and the value both
            // pass through _serializer0 here.
            this._serializer0.PackTo(packer, "hash");
            // Unlike the integer members, hash is a reference. What gets written when it is null
            // is decided by the string serializer, not by this method.
            this._serializer0.PackTo(packer, objectTree.hash);
            // First nested object. The whole intimacy value goes to _serializer2, which writes its
            // own structure as the value of this single map entry. The outer map still counts it
            // as one pair.
            this._serializer0.PackTo(packer, "intimacy");
            this._serializer2.PackTo(packer, objectTree.intimacy);
            // item_save_info is the thirteenth pair (position 12), packed by _serializer3.
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer3.PackTo(packer, objectTree.item_save_info);
            // learning sorts after item_save_info and before lesson_adv_event_info, because 'r' at
            // the sixth character sorts before 'o'... no such split exists; learning simply
            // precedes every lesson_ key, since "lea" sorts before "les".
            this._serializer0.PackTo(packer, "learning");
            this._serializer1.PackTo(packer, objectTree.learning);
            // lesson_adv_event_info, position 14, goes through _serializer4. Its reader in
            // UnpackFromCore uses the same serializer.
            this._serializer0.PackTo(packer, "lesson_adv_event_info");
            this._serializer4.PackTo(packer, objectTree.lesson_adv_event_info);
            this._serializer0.PackTo(packer, "lesson_adv_flag");
            this._serializer1.PackTo(packer, objectTree.lesson_adv_flag);
            // lesson_learning goes through _serializer5, the serializer also used for rank_up
            // further down, because both members are ItemEventInfoRootObject.
            this._serializer0.PackTo(packer, "lesson_learning");
            this._serializer5.PackTo(packer, objectTree.lesson_learning);
            // mission, position 17, is packed by _serializer6.
            this._serializer0.PackTo(packer, "mission");
            this._serializer6.PackTo(packer, objectTree.mission);
            this._serializer0.PackTo(packer, "next_lesson_count");
            this._serializer1.PackTo(packer, objectTree.next_lesson_count);
            // player_exp and position_no are plain integers at positions 19 and 20. "pl" sorts
            // before "po", which fixes their order.
            this._serializer0.PackTo(packer, "player_exp");
            this._serializer1.PackTo(packer, objectTree.player_exp);
            this._serializer0.PackTo(packer, "position_no");
            this._serializer1.PackTo(packer, objectTree.position_no);
            // rank_up reuses _serializer5. As the key sorting places it, it is position 21, ahead
            // of rank_up_event_info and rank_up_flag, whose keys extend it.
            this._serializer0.PackTo(packer, "rank_up");
            this._serializer5.PackTo(packer, objectTree.rank_up);
            // rank_up_event_info, position 22, is packed by _serializer7.
            this._serializer0.PackTo(packer, "rank_up_event_info");
            this._serializer7.PackTo(packer, objectTree.rank_up_event_info);
            this._serializer0.PackTo(packer, "rank_up_flag");
            this._serializer1.PackTo(packer, objectTree.rank_up_flag);
            // remaining_actorshigh, position 24, is the last integer before the two special_ keys.
            this._serializer0.PackTo(packer, "remaining_actorshigh");
            this._serializer1.PackTo(packer, objectTree.remaining_actorshigh);
            // special_lesson_adv_event_info, position 25, is the last nested object written,
            // through _serializer8.
            this._serializer0.PackTo(packer, "special_lesson_adv_event_info");
            this._serializer8.PackTo(packer, objectTree.special_lesson_adv_event_info);
            this._serializer0.PackTo(packer, "special_lesson_adv_flag");
            this._serializer1.PackTo(packer, objectTree.special_lesson_adv_flag);
            // tension is the 28th and final pair. Nothing follows it, because the map header
            // already fixed the number of entries the reader will consume.
            this._serializer0.PackTo(packer, "tension");
            this._serializer1.PackTo(packer, objectTree.tension);
        }
        
        /// <summary>
        /// Rebuilds a Main from an unpacker that arrives positioned on the header of the object's
        /// own array or map. Members are assigned only when the input supplies a non-null value, so
        /// anything absent keeps the value a new Main starts with. Every path that does not throw
        /// returns a non-null Main, even for empty input. Failures come from the helpers, from
        /// NewMissingItem when data ends early, and from NewNullIsProhibited for a nil map key.
        /// </summary>
        protected override global::Comm.Core.Api.Lesson.Resume.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            // The object is created before any data is read. Both branches then fill that one
            // instance member by member rather than gathering values for a constructor, which is
            // what lets partial input yield a partly filled Main.
            global::Comm.Core.Api.Lesson.Resume.Response.Main result = default(global::Comm.Core.Api.Lesson.Resume.Response.Main);
            result = new global::Comm.Core.Api.Lesson.Resume.Response.Main();
            // Array form carries no keys. Position 0 is actorshigh_flag, position 1 is
            // add_player_exp, and so on up to tension at position 27, the same ordinal order
            // PackToCore writes keys in. Inserting or reordering members would shift every later
            // position and assign array-form data to the wrong fields.
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = default(int);
                int i = default(int);
                // itemsCount is the element count declared by the array header. It may be smaller
                // than 28, and each member below is read only while its position i is below that
                // count.
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // i tracks which member position is being considered. It is advanced after every
                // member whether or not a value was actually read, so it stays aligned with the
                // fixed layout.
                i = 0;
                // Starting from an empty Nullable<int> means that when the position lies past the
                // end of the array, HasValue stays false and the assignment below is skipped.
                global::System.Nullable<int> nullable0 = default(global::System.Nullable<int>);
                nullable0 = default(global::System.Nullable<int>);
                if ((i < itemsCount))
                {
                    // The helper reads the next array element itself, so no Read call comes first,
                    // as it does for the nested objects further down. The type and the member text
                    // passed along identify which member the element was meant for.
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 actorshigh_flag");
                }
                // A nil element and a missing element both leave actorshigh_flag untouched. For
                // example, with an empty array itemsCount is 0, every read is skipped, and the
                // returned Main carries only its starting values.
                if (nullable0.HasValue)
                {
                    result.actorshigh_flag = nullable0.Value;
                }
                // Incremented on every path, so i always equals the next member's position. After
                // actorshigh_flag it is 1, pointing at add_player_exp.
                i++;
                global::System.Nullable<int> nullable1 = default(global::System.Nullable<int>);
                nullable1 = default(global::System.Nullable<int>);
                // With a one-element array, i is 1 here and itemsCount is 1, so the test fails.
                // add_player_exp and every later member keep their starting values.
                if ((i < itemsCount))
                {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 add_player_exp");
                }
                if (nullable1.HasValue)
                {
                    result.add_player_exp = nullable1.Value;
                }
                i++;
                global::System.Nullable<int> nullable2 = default(global::System.Nullable<int>);
                nullable2 = default(global::System.Nullable<int>);
                if ((i < itemsCount))
                {
                    // Third position (i == 2). Each integer member repeats the same guard, read,
                    // HasValue check and increment, differing only in the field and the member
                    // text.
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 add_player_exp_actorshigh");
                }
                if (nullable2.HasValue)
                {
                    result.add_player_exp_actorshigh = nullable2.Value;
                }
                i++;
                global::System.Nullable<int> nullable3 = default(global::System.Nullable<int>);
                nullable3 = default(global::System.Nullable<int>);
                if ((i < itemsCount))
                {
                    // add_point, position 3. For an array of 4 elements this is the last member
                    // read, and add_point_actorshigh onward stay unset.
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 add_point");
                }
                if (nullable3.HasValue)
                {
                    result.add_point = nullable3.Value;
                }
                i++;
                global::System.Nullable<int> nullable4 = default(global::System.Nullable<int>);
                nullable4 = default(global::System.Nullable<int>);
                if ((i < itemsCount))
                {
                    // add_point_actorshigh, position 4.
                    nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 add_point_actorshigh");
                }
                if (nullable4.HasValue)
                {
                    result.add_point_actorshigh = nullable4.Value;
                }
                i++;
                global::System.Nullable<int> nullable5 = default(global::System.Nullable<int>);
                nullable5 = default(global::System.Nullable<int>);
                if ((i < itemsCount))
                {
                    // add_tension, position 5. An element that is present but nil is consumed by
                    // the helper and leaves add_tension as it was, so it is not confused with an
                    // explicit zero.
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 add_tension");
                }
                if (nullable5.HasValue)
                {
                    result.add_tension = nullable5.Value;
                }
                i++;
                global::System.Nullable<int> nullable6 = default(global::System.Nullable<int>);
                nullable6 = default(global::System.Nullable<int>);
                if ((i < itemsCount))
                {
                    // drop_card_count, position 6, starts the four drop_ integers at positions 6
                    // to 9.
                    nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 drop_card_count");
                }
                if (nullable6.HasValue)
                {
                    result.drop_card_count = nullable6.Value;
                }
                i++;
                global::System.Nullable<int> nullable7 = default(global::System.Nullable<int>);
                nullable7 = default(global::System.Nullable<int>);
                if ((i < itemsCount))
                {
                    nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 drop_card_flag");
                }
                if (nullable7.HasValue)
                {
                    result.drop_card_flag = nullable7.Value;
                }
                i++;
                global::System.Nullable<int> nullable8 = default(global::System.Nullable<int>);
                nullable8 = default(global::System.Nullable<int>);
                if ((i < itemsCount))
                {
                    // drop_item_count, position 8. drop_item_flag at position 9 follows, and then
                    // hash.
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 drop_item_count");
                }
                if (nullable8.HasValue)
                {
                    result.drop_item_count = nullable8.Value;
                }
                i++;
                global::System.Nullable<int> nullable9 = default(global::System.Nullable<int>);
                nullable9 = default(global::System.Nullable<int>);
                if ((i < itemsCount))
                {
                    nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 drop_item_flag");
                }
                if (nullable9.HasValue)
                {
                    result.drop_item_flag = nullable9.Value;
                }
                i++;
                // hash at position 10 is the only string member. A reference starts at null rather
                // than an empty Nullable<int>, and the null comparison below plays the role
                // HasValue plays for the integers.
                string target10 = default(string);
                target10 = default(string);
                if ((i < itemsCount))
                {
                    // UnpackStringValue reads the next element as a string. If it yields null,
                    // because the element is nil, hash keeps its starting value.
                    target10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "System.String hash");
                }
                if ((target10 != default(string)))
                {
                    result.hash = target10;
                }
                i++;
                // intimacy at position 11 is the first nested object. Objects take more steps than
                // scalars because the element may itself be an array or map that another
                // serializer has to read.
                global::Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject target11 = default(global::Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject);
                target11 = default(global::Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject);
                // When the array has 11 or fewer elements, none of the block below runs and
                // target11 stays null, so intimacy is not assigned.
                if ((i < itemsCount))
                {
                    // Unlike the integer and string helpers, the nested serializers expect the
                    // unpacker to already be on their element, so Read advances to it first. A
                    // false result means the data ended before an element the header promised.
                    if ((unpacker.Read() == false))
                    {
                        // 11 is intimacy's array position and is what gets reported as missing.
                        // For example, a header claiming 12 elements over data that stops after 11
                        // reaches this throw.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(11);
                    }
                    // A scalar element such as nil has no contents to scope, so the nested
                    // serializer reads it straight from the outer unpacker.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        // What _serializer2 returns for a scalar is up to that serializer. The
                        // null test further down decides whether it is stored.
                        target11 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker11 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker11 = default(global::MsgPack.Unpacker);
                        // For an array or map, ReadSubtree gives _serializer2 an unpacker limited
                        // to that collection. It reads intimacy's own entries and cannot consume
                        // elements that belong to later members of Main.
                        subtreeUnpacker11 = unpacker.ReadSubtree();
                        try
                        {
                            // The nested serializer works only on the subtree. The outer unpacker
                            // is not passed in this case, so the parent's position is moved only
                            // by the subtree reader.
                            target11 = this._serializer2.UnpackFrom(subtreeUnpacker11);
                        }
                        finally
                        {
                            // The finally block runs whether _serializer2 returns or throws, so
                            // the subtree unpacker is disposed on both paths before control leaves
                            // this member.
                            if ((subtreeUnpacker11 != default(global::MsgPack.Unpacker)))
                            {
                                subtreeUnpacker11.Dispose();
                            }
                        }
                    }
                }
                // A null result leaves intimacy unchanged instead of overwriting it with null.
                // This is the same rule hash and the integers follow.
                if ((target11 != default(global::Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject)))
                {
                    result.intimacy = target11;
                }
                // i becomes 12, the position of item_save_info.
                i++;
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject target12 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                target12 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                // item_save_info, position 12, follows the same read, scalar-or-subtree, dispose
                // and null-check pattern as intimacy, using _serializer3.
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // Reports 12 when the data runs out where item_save_info should be.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(12);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        target12 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker12 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker12 = default(global::MsgPack.Unpacker);
                        // The subtree scope matters here as for intimacy: without it, a nested map
                        // would be read through the outer unpacker, and the nested serializer
                        // alone would decide where reading stops.
                        subtreeUnpacker12 = unpacker.ReadSubtree();
                        try
                        {
                            target12 = this._serializer3.UnpackFrom(subtreeUnpacker12);
                        }
                        finally
                        {
                            if ((subtreeUnpacker12 != default(global::MsgPack.Unpacker)))
                            {
                                subtreeUnpacker12.Dispose();
                            }
                        }
                    }
                }
                // Non-null results only. A nil item_save_info element keeps whatever a new Main
                // holds for it.
                if ((target12 != default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject)))
                {
                    result.item_save_info = target12;
                }
                i++;
                // learning, position 13, goes back to the integer helper, which advances the
                // unpacker itself.
                global::System.Nullable<int> nullable13 = default(global::System.Nullable<int>);
                nullable13 = default(global::System.Nullable<int>);
                if ((i < itemsCount))
                {
                    nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 learning");
                }
                if (nullable13.HasValue)
                {
                    result.learning = nullable13.Value;
                }
                i++;
                global::Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject target14 = default(global::Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject);
                target14 = default(global::Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject);
                // lesson_adv_event_info, position 14, is read by _serializer4, the same instance
                // PackToCore used to write it.
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // Reports position 14.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(14);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        target14 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker14 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker14 = default(global::MsgPack.Unpacker);
                        // The subtree unpacker for _serializer4 is created immediately before the
                        // try block and disposed in its finally.
                        subtreeUnpacker14 = unpacker.ReadSubtree();
                        try
                        {
                            target14 = this._serializer4.UnpackFrom(subtreeUnpacker14);
                        }
                        finally
                        {
                            if ((subtreeUnpacker14 != default(global::MsgPack.Unpacker)))
                            {
                                subtreeUnpacker14.Dispose();
                            }
                        }
                    }
                }
                if ((target14 != default(global::Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject)))
                {
                    result.lesson_adv_event_info = target14;
                }
                i++;
                global::System.Nullable<int> nullable15 = default(global::System.Nullable<int>);
                nullable15 = default(global::System.Nullable<int>);
                if ((i < itemsCount))
                {
                    // lesson_adv_flag, position 15, an integer between two nested objects.
                    nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 lesson_adv_flag");
                }
                if (nullable15.HasValue)
                {
                    result.lesson_adv_flag = nullable15.Value;
                }
                i++;
                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject target16 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                target16 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                // lesson_learning, position 16, is read through _serializer5. The same instance
                // reads rank_up at position 21.
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // Reports position 16.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(16);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        target16 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker16 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker16 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker16 = unpacker.ReadSubtree();
                        try
                        {
                            // _serializer5 receives only lesson_learning's subtree here, so
                            // sharing it with rank_up does not mix the two members' data.
                            target16 = this._serializer5.UnpackFrom(subtreeUnpacker16);
                        }
                        finally
                        {
                            if ((subtreeUnpacker16 != default(global::MsgPack.Unpacker)))
                            {
                                subtreeUnpacker16.Dispose();
                            }
                        }
                    }
                }
                if ((target16 != default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject)))
                {
                    result.lesson_learning = target16;
                }
                i++;
                // mission, position 17, is read through _serializer6.
                global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject target17 = default(global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject);
                target17 = default(global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // Reports 17 when mission's element is missing.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(17);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        target17 = this._serializer6.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker17 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker17 = default(global::MsgPack.Unpacker);
                        // Subtree scoping for mission, as for the other nested objects.
                        subtreeUnpacker17 = unpacker.ReadSubtree();
                        try
                        {
                            target17 = this._serializer6.UnpackFrom(subtreeUnpacker17);
                        }
                        finally
                        {
                            if ((subtreeUnpacker17 != default(global::MsgPack.Unpacker)))
                            {
                                subtreeUnpacker17.Dispose();
                            }
                        }
                    }
                }
                if ((target17 != default(global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject)))
                {
                    result.mission = target17;
                }
                i++;
                global::System.Nullable<int> nullable18 = default(global::System.Nullable<int>);
                nullable18 = default(global::System.Nullable<int>);
                // next_lesson_count, position 18.
                if ((i < itemsCount))
                {
                    nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 next_lesson_count");
                }
                if (nullable18.HasValue)
                {
                    result.next_lesson_count = nullable18.Value;
                }
                i++;
                global::System.Nullable<int> nullable19 = default(global::System.Nullable<int>);
                nullable19 = default(global::System.Nullable<int>);
                // player_exp, position 19.
                if ((i < itemsCount))
                {
                    nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 player_exp");
                }
                if (nullable19.HasValue)
                {
                    result.player_exp = nullable19.Value;
                }
                i++;
                global::System.Nullable<int> nullable20 = default(global::System.Nullable<int>);
                nullable20 = default(global::System.Nullable<int>);
                // position_no, position 20.
                if ((i < itemsCount))
                {
                    nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 position_no");
                }
                if (nullable20.HasValue)
                {
                    result.position_no = nullable20.Value;
                }
                i++;
                // rank_up, position 21, again uses _serializer5. Only the field it lands in,
                // rank_up rather than lesson_learning, tells the two apart.
                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject target21 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                target21 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // Reports position 21.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(21);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        target21 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker21 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker21 = default(global::MsgPack.Unpacker);
                        // rank_up gets its own subtree unpacker, disposed in the finally below
                        // like every other.
                        subtreeUnpacker21 = unpacker.ReadSubtree();
                        try
                        {
                            target21 = this._serializer5.UnpackFrom(subtreeUnpacker21);
                        }
                        finally
                        {
                            if ((subtreeUnpacker21 != default(global::MsgPack.Unpacker)))
                            {
                                subtreeUnpacker21.Dispose();
                            }
                        }
                    }
                }
                if ((target21 != default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject)))
                {
                    result.rank_up = target21;
                }
                i++;
                // rank_up_event_info, position 22, is read through _serializer7.
                global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject target22 = default(global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject);
                target22 = default(global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // Reports position 22.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(22);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        target22 = this._serializer7.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker22 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker22 = default(global::MsgPack.Unpacker);
                        // Subtree for _serializer7.
                        subtreeUnpacker22 = unpacker.ReadSubtree();
                        try
                        {
                            target22 = this._serializer7.UnpackFrom(subtreeUnpacker22);
                        }
                        finally
                        {
                            if ((subtreeUnpacker22 != default(global::MsgPack.Unpacker)))
                            {
                                subtreeUnpacker22.Dispose();
                            }
                        }
                    }
                }
                if ((target22 != default(global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject)))
                {
                    result.rank_up_event_info = target22;
                }
                i++;
                global::System.Nullable<int> nullable23 = default(global::System.Nullable<int>);
                nullable23 = default(global::System.Nullable<int>);
                // rank_up_flag, position 23.
                if ((i < itemsCount))
                {
                    nullable23 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 rank_up_flag");
                }
                if (nullable23.HasValue)
                {
                    result.rank_up_flag = nullable23.Value;
                }
                i++;
                global::System.Nullable<int> nullable24 = default(global::System.Nullable<int>);
                nullable24 = default(global::System.Nullable<int>);
                // remaining_actorshigh, position 24.
                if ((i < itemsCount))
                {
                    nullable24 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 remaining_actorshigh");
                }
                if (nullable24.HasValue)
                {
                    result.remaining_actorshigh = nullable24.Value;
                }
                i++;
                // special_lesson_adv_event_info, position 25, the last nested object in the
                // layout, read through _serializer8.
                global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject target25 = default(global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject);
                target25 = default(global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject);
                if ((i < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // Reports position 25.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(25);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        target25 = this._serializer8.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subtreeUnpacker25 = default(global::MsgPack.Unpacker);
                        subtreeUnpacker25 = default(global::MsgPack.Unpacker);
                        // Subtree for _serializer8.
                        subtreeUnpacker25 = unpacker.ReadSubtree();
                        try
                        {
                            target25 = this._serializer8.UnpackFrom(subtreeUnpacker25);
                        }
                        finally
                        {
                            if ((subtreeUnpacker25 != default(global::MsgPack.Unpacker)))
                            {
                                subtreeUnpacker25.Dispose();
                            }
                        }
                    }
                }
                if ((target25 != default(global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject)))
                {
                    result.special_lesson_adv_event_info = target25;
                }
                i++;
                global::System.Nullable<int> nullable26 = default(global::System.Nullable<int>);
                nullable26 = default(global::System.Nullable<int>);
                // special_lesson_adv_flag, position 26.
                if ((i < itemsCount))
                {
                    nullable26 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 special_lesson_adv_flag");
                }
                if (nullable26.HasValue)
                {
                    result.special_lesson_adv_flag = nullable26.Value;
                }
                i++;
                global::System.Nullable<int> nullable27 = default(global::System.Nullable<int>);
                nullable27 = default(global::System.Nullable<int>);
                // tension, position 27, the final slot. It is read only when the array declares
                // all 28 elements.
                if ((i < itemsCount))
                {
                    nullable27 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 tension");
                }
                if (nullable27.HasValue)
                {
                    result.tension = nullable27.Value;
                }
                // i reaches 28 here. It is not read again.
                i++;
            }
            else
            {
                // Map form: each entry carries its key, so entries may arrive in any order, any of
                // them may be missing, and keys outside the 28 names are accepted and skipped.
                int itemsCount28 = default(int);
                // itemsCount28 is the number of key/value pairs the map header declares. Each pass
                // of the loop consumes one key and its value.
                itemsCount28 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // i29 counts the entries read so far and is used only in NewMissingItem. Example:
                // for {"tension": 5, "extra": [1, 2]} the loop runs twice, setting tension to 5 on
                // the first pass and skipping the array on the second.
                for (int i29 = 0; (i29 < itemsCount28); i29++)
                {
                    // memberName is reset on each pass, so a key from one entry never carries over
                    // to the next.
                    string memberName = default(string);
                    string target30 = default(string);
                    // Reads the key as a string. This leaves the entry's value as the next item in
                    // the stream.
                    target30 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "MemberName");
                    // A non-null key is copied into memberName. Any other outcome falls to the
                    // throw.
                    if ((target30 != default(string)))
                    {
                        memberName = target30;
                    }
                    else
                    {
                        // A nil key cannot be matched to a member, so the whole unpack fails
                        // rather than guessing where the following value belongs.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are compared with ordinal, case-sensitive string equality and tested in
                    // reverse alphabetical order, from tension down to actorshigh_flag. Each test
                    // sits in the else of the one before, so exactly one branch, or the final
                    // Skip, handles each value. Because the 28 keys are distinct, the order of the
                    // tests does not change the outcome.
                    if ((memberName == "tension"))
                    {
                        global::System.Nullable<int> nullable31 = default(global::System.Nullable<int>);
                        nullable31 = default(global::System.Nullable<int>);
                        // Reads the value for this key, and a nil value leaves tension as it was.
                        // If a key appears twice, the later non-nil value wins: {"tension": 1,
                        // "tension": 2} yields 2.
                        nullable31 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 tension");
                        if (nullable31.HasValue)
                        {
                            result.tension = nullable31.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "special_lesson_adv_flag"))
                        {
                            global::System.Nullable<int> nullable32 = default(global::System.Nullable<int>);
                            nullable32 = default(global::System.Nullable<int>);
                            // As with every integer entry in this branch, there is no bounds
                            // check. The entry exists because the loop only runs for declared
                            // pairs, so the helper reads the value directly.
                            nullable32 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 special_lesson_adv_flag");
                            if (nullable32.HasValue)
                            {
                                result.special_lesson_adv_flag = nullable32.Value;
                            }
                        }
                        else
                        {
                            // special_lesson_adv_event_info in map form follows the same steps as
                            // in array form, without the position guard, since its key has already
                            // been seen.
                            if ((memberName == "special_lesson_adv_event_info"))
                            {
                                global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject target33 = default(global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject);
                                target33 = default(global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject);
                                // Read moves from the key onto its value. A false result means the
                                // map ended between a key and its value.
                                if ((unpacker.Read() == false))
                                {
                                    // i29 is the index of the entry, not the member's array
                                    // position. If special_lesson_adv_event_info is the first key
                                    // in the map, 0 is reported rather than 25.
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i29);
                                }
                                // Same split as in array form: a scalar value is read in place,
                                // and an array or map goes through a subtree.
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    target33 = this._serializer8.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    global::MsgPack.Unpacker subtreeUnpacker33 = default(global::MsgPack.Unpacker);
                                    subtreeUnpacker33 = default(global::MsgPack.Unpacker);
                                    // Scoping the nested read to the value's own collection keeps
                                    // _serializer8 from consuming the next key of Main's map.
                                    subtreeUnpacker33 = unpacker.ReadSubtree();
                                    try
                                    {
                                        target33 = this._serializer8.UnpackFrom(subtreeUnpacker33);
                                    }
                                    finally
                                    {
                                        if ((subtreeUnpacker33 != default(global::MsgPack.Unpacker)))
                                        {
                                            subtreeUnpacker33.Dispose();
                                        }
                                    }
                                }
                                // A null result leaves the member unset, so a nil value in the map
                                // has the same effect as leaving the key out.
                                if ((target33 != default(global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject)))
                                {
                                    result.special_lesson_adv_event_info = target33;
                                }
                            }
                            else
                            {
                                // remaining_actorshigh is an integer, read by the helper straight
                                // after its key.
                                if ((memberName == "remaining_actorshigh"))
                                {
                                    global::System.Nullable<int> nullable34 = default(global::System.Nullable<int>);
                                    nullable34 = default(global::System.Nullable<int>);
                                    nullable34 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 remaining_actorshigh");
                                    if (nullable34.HasValue)
                                    {
                                        result.remaining_actorshigh = nullable34.Value;
                                    }
                                }
                                else
                                {
                                    // rank_up_flag. Its key shares the prefix rank_up with two
                                    // other keys, but equality comparison means no prefix ever
                                    // matches the wrong branch.
                                    if ((memberName == "rank_up_flag"))
                                    {
                                        global::System.Nullable<int> nullable35 = default(global::System.Nullable<int>);
                                        nullable35 = default(global::System.Nullable<int>);
                                        nullable35 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 rank_up_flag");
                                        if (nullable35.HasValue)
                                        {
                                            result.rank_up_flag = nullable35.Value;
                                        }
                                    }
                                    else
                                    {
                                        // rank_up_event_info, read through _serializer7 with the
                                        // same Read, subtree and null-check steps.
                                        if ((memberName == "rank_up_event_info"))
                                        {
                                            global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject target36 = default(global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject);
                                            target36 = default(global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject);
                                            if ((unpacker.Read() == false))
                                            {
                                                // Entry index, as for every object member in this
                                                // branch.
                                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i29);
                                            }
                                            if (((unpacker.IsArrayHeader == false) 
                                                        && (unpacker.IsMapHeader == false)))
                                            {
                                                target36 = this._serializer7.UnpackFrom(unpacker);
                                            }
                                            else
                                            {
                                                global::MsgPack.Unpacker subtreeUnpacker36 = default(global::MsgPack.Unpacker);
                                                subtreeUnpacker36 = default(global::MsgPack.Unpacker);
                                                subtreeUnpacker36 = unpacker.ReadSubtree();
                                                try
                                                {
                                                    target36 = this._serializer7.UnpackFrom(subtreeUnpacker36);
                                                }
                                                finally
                                                {
                                                    if ((subtreeUnpacker36 != default(global::MsgPack.Unpacker)))
                                                    {
                                                        subtreeUnpacker36.Dispose();
                                                    }
                                                }
                                            }
                                            if ((target36 != default(global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject)))
                                            {
                                                result.rank_up_event_info = target36;
                                            }
                                        }
                                        else
                                        {
                                            // rank_up, read through _serializer5, the same
                                            // instance used for lesson_learning below.
                                            if ((memberName == "rank_up"))
                                            {
                                                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject target37 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                                target37 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                                if ((unpacker.Read() == false))
                                                {
                                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i29);
                                                }
                                                if (((unpacker.IsArrayHeader == false) 
                                                            && (unpacker.IsMapHeader == false)))
                                                {
                                                    target37 = this._serializer5.UnpackFrom(unpacker);
                                                }
                                                else
                                                {
                                                    global::MsgPack.Unpacker subtreeUnpacker37 = default(global::MsgPack.Unpacker);
                                                    subtreeUnpacker37 = default(global::MsgPack.Unpacker);
                                                    // The subtree keeps rank_up's nested structure apart
                                                    // from the remaining entries of the outer map.
                                                    subtreeUnpacker37 = unpacker.ReadSubtree();
                                                    try
                                                    {
                                                        target37 = this._serializer5.UnpackFrom(subtreeUnpacker37);
                                                    }
                                                    finally
                                                    {
                                                        if ((subtreeUnpacker37 != default(global::MsgPack.Unpacker)))
                                                        {
                                                            subtreeUnpacker37.Dispose();
                                                        }
                                                    }
                                                }
                                                if ((target37 != default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject)))
                                                {
                                                    result.rank_up = target37;
                                                }
                                            }
                                            else
                                            {
                                                // position_no, an integer.
                                                if ((memberName == "position_no"))
                                                {
                                                    global::System.Nullable<int> nullable38 = default(global::System.Nullable<int>);
                                                    nullable38 = default(global::System.Nullable<int>);
                                                    nullable38 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 position_no");
                                                    if (nullable38.HasValue)
                                                    {
                                                        result.position_no = nullable38.Value;
                                                    }
                                                }
                                                else
                                                {
                                                    // player_exp, an integer.
                                                    if ((memberName == "player_exp"))
                                                    {
                                                        global::System.Nullable<int> nullable39 = default(global::System.Nullable<int>);
                                                        nullable39 = default(global::System.Nullable<int>);
                                                        nullable39 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 player_exp");
                                                        if (nullable39.HasValue)
                                                        {
                                                            result.player_exp = nullable39.Value;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // next_lesson_count, an integer.
                                                        if ((memberName == "next_lesson_count"))
                                                        {
                                                            global::System.Nullable<int> nullable40 = default(global::System.Nullable<int>);
                                                            nullable40 = default(global::System.Nullable<int>);
                                                            nullable40 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 next_lesson_count");
                                                            if (nullable40.HasValue)
                                                            {
                                                                result.next_lesson_count = nullable40.Value;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // mission, read through _serializer6.
                                                            if ((memberName == "mission"))
                                                            {
                                                                global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject target41 = default(global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject);
                                                                target41 = default(global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject);
                                                                if ((unpacker.Read() == false))
                                                                {
                                                                    // A map whose last key is mission with no value
                                                                    // after it ends up here.
                                                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i29);
                                                                }
                                                                if (((unpacker.IsArrayHeader == false) 
                                                                            && (unpacker.IsMapHeader == false)))
                                                                {
                                                                    target41 = this._serializer6.UnpackFrom(unpacker);
                                                                }
                                                                else
                                                                {
                                                                    global::MsgPack.Unpacker subtreeUnpacker41 = default(global::MsgPack.Unpacker);
                                                                    subtreeUnpacker41 = default(global::MsgPack.Unpacker);
                                                                    subtreeUnpacker41 = unpacker.ReadSubtree();
                                                                    try
                                                                    {
                                                                        target41 = this._serializer6.UnpackFrom(subtreeUnpacker41);
                                                                    }
                                                                    finally
                                                                    {
                                                                        if ((subtreeUnpacker41 != default(global::MsgPack.Unpacker)))
                                                                        {
                                                                            subtreeUnpacker41.Dispose();
                                                                        }
                                                                    }
                                                                }
                                                                if ((target41 != default(global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject)))
                                                                {
                                                                    result.mission = target41;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // lesson_learning, the second member read through
                                                                // _serializer5.
                                                                if ((memberName == "lesson_learning"))
                                                                {
                                                                    global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject target42 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                                                    target42 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                                                    if ((unpacker.Read() == false))
                                                                    {
                                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i29);
                                                                    }
                                                                    if (((unpacker.IsArrayHeader == false) 
                                                                                && (unpacker.IsMapHeader == false)))
                                                                    {
                                                                        target42 = this._serializer5.UnpackFrom(unpacker);
                                                                    }
                                                                    else
                                                                    {
                                                                        global::MsgPack.Unpacker subtreeUnpacker42 = default(global::MsgPack.Unpacker);
                                                                        subtreeUnpacker42 = default(global::MsgPack.Unpacker);
                                                                        subtreeUnpacker42 = unpacker.ReadSubtree();
                                                                        try
                                                                        {
                                                                            target42 = this._serializer5.UnpackFrom(subtreeUnpacker42);
                                                                        }
                                                                        finally
                                                                        {
                                                                            if ((subtreeUnpacker42 != default(global::MsgPack.Unpacker)))
                                                                            {
                                                                                subtreeUnpacker42.Dispose();
                                                                            }
                                                                        }
                                                                    }
                                                                    // Only a non-null result replaces lesson_learning. A
                                                                    // later duplicate key with a nil value does not
                                                                    // erase an earlier value.
                                                                    if ((target42 != default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject)))
                                                                    {
                                                                        result.lesson_learning = target42;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // lesson_adv_flag, an integer.
                                                                    if ((memberName == "lesson_adv_flag"))
                                                                    {
                                                                        global::System.Nullable<int> nullable43 = default(global::System.Nullable<int>);
                                                                        nullable43 = default(global::System.Nullable<int>);
                                                                        nullable43 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 lesson_adv_flag");
                                                                        if (nullable43.HasValue)
                                                                        {
                                                                            result.lesson_adv_flag = nullable43.Value;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // lesson_adv_event_info, read through _serializer4.
                                                                        if ((memberName == "lesson_adv_event_info"))
                                                                        {
                                                                            global::Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject target44 = default(global::Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject);
                                                                            target44 = default(global::Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject);
                                                                            if ((unpacker.Read() == false))
                                                                            {
                                                                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i29);
                                                                            }
                                                                            if (((unpacker.IsArrayHeader == false) 
                                                                                        && (unpacker.IsMapHeader == false)))
                                                                            {
                                                                                target44 = this._serializer4.UnpackFrom(unpacker);
                                                                            }
                                                                            else
                                                                            {
                                                                                global::MsgPack.Unpacker subtreeUnpacker44 = default(global::MsgPack.Unpacker);
                                                                                subtreeUnpacker44 = default(global::MsgPack.Unpacker);
                                                                                subtreeUnpacker44 = unpacker.ReadSubtree();
                                                                                try
                                                                                {
                                                                                    target44 = this._serializer4.UnpackFrom(subtreeUnpacker44);
                                                                                }
                                                                                finally
                                                                                {
                                                                                    if ((subtreeUnpacker44 != default(global::MsgPack.Unpacker)))
                                                                                    {
                                                                                        subtreeUnpacker44.Dispose();
                                                                                    }
                                                                                }
                                                                            }
                                                                            if ((target44 != default(global::Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo.LessonAdvEventInfoObject)))
                                                                            {
                                                                                result.lesson_adv_event_info = target44;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // learning, an integer.
                                                                            if ((memberName == "learning"))
                                                                            {
                                                                                global::System.Nullable<int> nullable45 = default(global::System.Nullable<int>);
                                                                                nullable45 = default(global::System.Nullable<int>);
                                                                                nullable45 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 learning");
                                                                                if (nullable45.HasValue)
                                                                                {
                                                                                    result.learning = nullable45.Value;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                // item_save_info, read through _serializer3.
                                                                                if ((memberName == "item_save_info"))
                                                                                {
                                                                                    global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject target46 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                                                                                    target46 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                                                                                    if ((unpacker.Read() == false))
                                                                                    {
                                                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i29);
                                                                                    }
                                                                                    if (((unpacker.IsArrayHeader == false) 
                                                                                                && (unpacker.IsMapHeader == false)))
                                                                                    {
                                                                                        target46 = this._serializer3.UnpackFrom(unpacker);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        global::MsgPack.Unpacker subtreeUnpacker46 = default(global::MsgPack.Unpacker);
                                                                                        subtreeUnpacker46 = default(global::MsgPack.Unpacker);
                                                                                        subtreeUnpacker46 = unpacker.ReadSubtree();
                                                                                        try
                                                                                        {
                                                                                            target46 = this._serializer3.UnpackFrom(subtreeUnpacker46);
                                                                                        }
                                                                                        finally
                                                                                        {
                                                                                            if ((subtreeUnpacker46 != default(global::MsgPack.Unpacker)))
                                                                                            {
                                                                                                subtreeUnpacker46.Dispose();
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    if ((target46 != default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject)))
                                                                                    {
                                                                                        result.item_save_info = target46;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    // intimacy, read through _serializer2. It is the
                                                                                    // last object-valued key tested.
                                                                                    if ((memberName == "intimacy"))
                                                                                    {
                                                                                        global::Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject target47 = default(global::Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject);
                                                                                        target47 = default(global::Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject);
                                                                                        if ((unpacker.Read() == false))
                                                                                        {
                                                                                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i29);
                                                                                        }
                                                                                        if (((unpacker.IsArrayHeader == false) 
                                                                                                    && (unpacker.IsMapHeader == false)))
                                                                                        {
                                                                                            target47 = this._serializer2.UnpackFrom(unpacker);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            global::MsgPack.Unpacker subtreeUnpacker47 = default(global::MsgPack.Unpacker);
                                                                                            subtreeUnpacker47 = default(global::MsgPack.Unpacker);
                                                                                            subtreeUnpacker47 = unpacker.ReadSubtree();
                                                                                            try
                                                                                            {
                                                                                                target47 = this._serializer2.UnpackFrom(subtreeUnpacker47);
                                                                                            }
                                                                                            finally
                                                                                            {
                                                                                                if ((subtreeUnpacker47 != default(global::MsgPack.Unpacker)))
                                                                                                {
                                                                                                    subtreeUnpacker47.Dispose();
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                        if ((target47 != default(global::Comm.Core.Api.Lesson.Resume.Response.Intimacy.IntimacyObject)))
                                                                                        {
                                                                                            result.intimacy = target47;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // hash needs no Read before it, because
                                                                                        // UnpackStringValue moves onto the value itself,
                                                                                        // just as the integer helper does.
                                                                                        if ((memberName == "hash"))
                                                                                        {
                                                                                            string target48 = default(string);
                                                                                            // Reads the value as a string.
                                                                                            target48 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "System.String hash");
                                                                                            // A nil value keeps hash's starting value rather
                                                                                            // than setting it to null.
                                                                                            if ((target48 != default(string)))
                                                                                            {
                                                                                                result.hash = target48;
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // drop_item_flag. It and the seven integer keys
                                                                                            // after it run down to actorshigh_flag in reverse
                                                                                            // order, each read the same way.
                                                                                            if ((memberName == "drop_item_flag"))
                                                                                            {
                                                                                                global::System.Nullable<int> nullable49 = default(global::System.Nullable<int>);
                                                                                                nullable49 = default(global::System.Nullable<int>);
                                                                                                nullable49 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 drop_item_flag");
                                                                                                if (nullable49.HasValue)
                                                                                                {
                                                                                                    result.drop_item_flag = nullable49.Value;
                                                                                                }
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if ((memberName == "drop_item_count"))
                                                                                                {
                                                                                                    global::System.Nullable<int> nullable50 = default(global::System.Nullable<int>);
                                                                                                    nullable50 = default(global::System.Nullable<int>);
                                                                                                    nullable50 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 drop_item_count");
                                                                                                    if (nullable50.HasValue)
                                                                                                    {
                                                                                                        result.drop_item_count = nullable50.Value;
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if ((memberName == "drop_card_flag"))
                                                                                                    {
                                                                                                        global::System.Nullable<int> nullable51 = default(global::System.Nullable<int>);
                                                                                                        nullable51 = default(global::System.Nullable<int>);
                                                                                                        nullable51 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 drop_card_flag");
                                                                                                        if (nullable51.HasValue)
                                                                                                        {
                                                                                                            result.drop_card_flag = nullable51.Value;
                                                                                                        }
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // drop_card_count.
                                                                                                        if ((memberName == "drop_card_count"))
                                                                                                        {
                                                                                                            global::System.Nullable<int> nullable52 = default(global::System.Nullable<int>);
                                                                                                            nullable52 = default(global::System.Nullable<int>);
                                                                                                            nullable52 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 drop_card_count");
                                                                                                            if (nullable52.HasValue)
                                                                                                            {
                                                                                                                result.drop_card_count = nullable52.Value;
                                                                                                            }
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // add_tension.
                                                                                                            if ((memberName == "add_tension"))
                                                                                                            {
                                                                                                                global::System.Nullable<int> nullable53 = default(global::System.Nullable<int>);
                                                                                                                nullable53 = default(global::System.Nullable<int>);
                                                                                                                nullable53 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 add_tension");
                                                                                                                if (nullable53.HasValue)
                                                                                                                {
                                                                                                                    result.add_tension = nullable53.Value;
                                                                                                                }
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if ((memberName == "add_point_actorshigh"))
                                                                                                                {
                                                                                                                    global::System.Nullable<int> nullable54 = default(global::System.Nullable<int>);
                                                                                                                    nullable54 = default(global::System.Nullable<int>);
                                                                                                                    nullable54 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 add_point_actorshigh");
                                                                                                                    if (nullable54.HasValue)
                                                                                                                    {
                                                                                                                        result.add_point_actorshigh = nullable54.Value;
                                                                                                                    }
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    // add_point is tested after add_point_actorshigh.
                                                                                                                    // Only the full key matches, so "add_point" never
                                                                                                                    // enters the longer key's branch.
                                                                                                                    if ((memberName == "add_point"))
                                                                                                                    {
                                                                                                                        global::System.Nullable<int> nullable55 = default(global::System.Nullable<int>);
                                                                                                                        nullable55 = default(global::System.Nullable<int>);
                                                                                                                        nullable55 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 add_point");
                                                                                                                        if (nullable55.HasValue)
                                                                                                                        {
                                                                                                                            result.add_point = nullable55.Value;
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if ((memberName == "add_player_exp_actorshigh"))
                                                                                                                        {
                                                                                                                            global::System.Nullable<int> nullable56 = default(global::System.Nullable<int>);
                                                                                                                            nullable56 = default(global::System.Nullable<int>);
                                                                                                                            nullable56 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 add_player_exp_actorshigh");
                                                                                                                            if (nullable56.HasValue)
                                                                                                                            {
                                                                                                                                result.add_player_exp_actorshigh = nullable56.Value;
                                                                                                                            }
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            // add_player_exp.
                                                                                                                            if ((memberName == "add_player_exp"))
                                                                                                                            {
                                                                                                                                global::System.Nullable<int> nullable57 = default(global::System.Nullable<int>);
                                                                                                                                nullable57 = default(global::System.Nullable<int>);
                                                                                                                                nullable57 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 add_player_exp");
                                                                                                                                if (nullable57.HasValue)
                                                                                                                                {
                                                                                                                                    result.add_player_exp = nullable57.Value;
                                                                                                                                }
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // actorshigh_flag is the last key tested. An entry
                                                                                                                                // that fails this test matches none of the 28 names.
                                                                                                                                if ((memberName == "actorshigh_flag"))
                                                                                                                                {
                                                                                                                                    global::System.Nullable<int> nullable58 = default(global::System.Nullable<int>);
                                                                                                                                    nullable58 = default(global::System.Nullable<int>);
                                                                                                                                    nullable58 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Lesson.Resume.Response.Main), "Int32 actorshigh_flag");
                                                                                                                                    if (nullable58.HasValue)
                                                                                                                                    {
                                                                                                                                        result.actorshigh_flag = nullable58.Value;
                                                                                                                                    }
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // Any key outside the 28 names lands here. Skip
                                                                                                                                    // discards its value, including a whole nested array
                                                                                                                                    // or map, so the next pass starts on the following
                                                                                                                                    // key. Without it, the unread value would be taken
                                                                                                                                    // as the next key.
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
                                }
                            }
                        }
                    }
                }
            }
            // Returned by both branches. It may have no member set at all, for example for an
            // empty array, an empty map, or a map of only unknown keys.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition holds and whenFalse otherwise. Both arguments are
        /// evaluated by the caller before the call, unlike with the ?: operator, so neither side
        /// can be used to avoid work or side effects.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            // Only the selection happens here. No argument is examined or changed.
            if (condition)
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }
    }
}
