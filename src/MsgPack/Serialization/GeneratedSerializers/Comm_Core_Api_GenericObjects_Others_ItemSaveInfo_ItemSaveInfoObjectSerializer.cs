/*
 * Converts an ItemSaveInfoObject to and from MessagePack. PackToCore writes the object as a
 * 32-entry map keyed by snake_case strings. UnpackFromCore accepts that map form, and it also
 * accepts a positional array whose elements follow the same order as the keys PackToCore writes.
 * The constructor fetches one serializer per member, plus a string serializer for keys, from the
 * SerializationContext and stores them in fields that both methods then share, so both methods
 * depend on the constructor having run. Unpacking fills a freshly constructed object and assigns a
 * member only when its decoded value is non-null, so members that are absent, nil or unknown keep
 * the values the constructor gave them.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    
    /// <summary>
    ///    Represents type-specific serializer for Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject.
    /// </summary>
    /// <remarks>
    ///    <para>
    ///       This class is machine-generated. DO NOT MODIFY THIS CLASS NOR USE THIS CLASS DIRECTLY.
    ///    </para>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>
    {
        
        /// <summary>
        /// Serializer for plain strings. PackToCore uses it to write each of the 32 map keys, such
        /// as "u_card". No member value passes through it. UnpackFromCore never touches it, because
        /// map keys are read there with UnpackHelpers.UnpackStringValue. Because index 0 is taken
        /// by this key serializer, each member serializer's number is one higher than its array
        /// position: _serializerN handles array position N-1.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the UCardObject array stored in u_card. PackToCore uses it for the value
        /// after the "u_card" key. In UnpackFromCore, the array branch uses it at position 0 and
        /// the map branch uses it for a "u_card" key. The map and array forms therefore decode this
        /// member identically.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UCard.UCardObject[]> _serializer1;
        
        /// <summary>
        /// Serializer for the UCardAlbumObject array in u_card_album. In the array form this member
        /// is at position 1, and in the map form its key is "u_card_album".
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject[]> _serializer2;
        
        /// <summary>
        /// Serializer for the UCardIntimacyObject array in u_card_intimacy. It serves array
        /// position 2 and the "u_card_intimacy" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject[]> _serializer3;
        
        /// <summary>
        /// Serializer for the UCardMaterialObject array in u_card_material. It serves array
        /// position 3 and the "u_card_material" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject[]> _serializer4;
        
        /// <summary>
        /// Serializer for the UCharaObject array in u_chara. It serves array position 4 and the
        /// "u_chara" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UChara.UCharaObject[]> _serializer5;
        
        /// <summary>
        /// Serializer for u_continue. Unlike its neighbours, this member holds a single
        /// UContinueObject rather than an array. Its own serializer decides how the object's
        /// contents are laid out. It serves array position 5 and the "u_continue" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject> _serializer6;
        
        /// <summary>
        /// Serializer for the UEventObject array in u_event. It serves array position 6 and the
        /// "u_event" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]> _serializer7;
        
        /// <summary>
        /// Serializer for the UEventKameponObject array in u_event_kamepon. It serves array
        /// position 7 and the "u_event_kamepon" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]> _serializer8;
        
        /// <summary>
        /// Serializer for the UEventKameponSheetObject array in u_event_kamepon_sheet. It serves
        /// array position 8 and the "u_event_kamepon_sheet" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]> _serializer9;
        
        /// <summary>
        /// Serializer for the UExchangeObject array in u_exchange. It serves array position 9 and
        /// the "u_exchange" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[]> _serializer10;
        
        /// <summary>
        /// Serializer for the UItemObject array in u_item. It serves array position 10 and the
        /// "u_item" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UItem.UItemObject[]> _serializer11;
        
        /// <summary>
        /// Serializer for the UMusicObject array in u_music. It serves array position 11 and the
        /// "u_music" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[]> _serializer12;
        
        /// <summary>
        /// Serializer for u_mypage_announce, which holds a single UMypageAnnounceObject rather than
        /// an array. It serves array position 12 and the "u_mypage_announce" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject> _serializer13;
        
        /// <summary>
        /// Serializer for u_option, which holds a single UOptionObject rather than an array. It
        /// serves array position 13 and the "u_option" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UOption.UOptionObject> _serializer14;
        
        /// <summary>
        /// Serializer for the UProductObject array in u_product. It serves array position 14 and
        /// the "u_product" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UProduct.UProductObject[]> _serializer15;
        
        /// <summary>
        /// Serializer for the UProductBonusObject array in u_product_bonus. It serves array
        /// position 15 and the "u_product_bonus" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject[]> _serializer16;
        
        /// <summary>
        /// Serializer for the UProgramObject array in u_program. It serves array position 16 and
        /// the "u_program" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject[]> _serializer17;
        
        /// <summary>
        /// Serializer for the UProgramEtudeObject array in u_program_etude. It serves array
        /// position 17 and the "u_program_etude" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject[]> _serializer18;
        
        /// <summary>
        /// Serializer for the UProgramLessonObject array in u_program_lesson. It serves array
        /// position 18 and the "u_program_lesson" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject[]> _serializer19;
        
        /// <summary>
        /// Serializer for the UProgramPerformanceObject array in u_program_performance. It serves
        /// array position 19 and the "u_program_performance" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject[]> _serializer20;
        
        /// <summary>
        /// Serializer for u_status, which holds a single UStatusObject rather than an array. It
        /// serves array position 20 and the "u_status" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject> _serializer21;
        
        /// <summary>
        /// Serializer for the UStoryBackstageEpisodeObject array in u_story_backstage_episode. It
        /// serves array position 21 and the matching key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[]> _serializer22;
        
        /// <summary>
        /// Serializer for the UStoryCrossBackstageObject array in u_story_cross_backstage. It
        /// serves array position 22 and the matching key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject[]> _serializer23;
        
        /// <summary>
        /// Serializer for the UStoryEpisodeObject array in u_story_episode. It serves array
        /// position 23 and the "u_story_episode" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject[]> _serializer24;
        
        /// <summary>
        /// Serializer for the UStoryEventEpisodeObject array in u_story_event_episode. It serves
        /// array position 24 and the matching key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject[]> _serializer25;
        
        /// <summary>
        /// Serializer for the UStoryProgramLessonEpisodeObject array in
        /// u_story_program_lesson_episode. It serves array position 25 and the matching key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[]> _serializer26;
        
        /// <summary>
        /// Serializer for the UTaskDailyObject array in u_task_daily. It serves array position 26
        /// and the "u_task_daily" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject[]> _serializer27;

        /// <summary>
        /// Serializer for the UTaskLimitedObject array in u_task_limited. It serves array position
        /// 27 and the "u_task_limited" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject[]> _serializer28;

        /// <summary>
        /// Serializer for the UTaskRookieObject array in u_task_rookie. It serves array position 28
        /// and the "u_task_rookie" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject[]> _serializer29;

        /// <summary>
        /// Serializer for the UTaskWeeklyObject array in u_task_weekly. It serves array position 29
        /// and the "u_task_weekly" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject[]> _serializer30;
        
        /// <summary>
        /// Serializer for the UTitleObject array in u_title. It serves array position 30 and the
        /// "u_title" key.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[]> _serializer31;
        
        /// <summary>
        /// Serializer for the UWorkspotObject array in u_workspot. This is the last member: it
        /// serves array position 31 and is the first name the map branch of UnpackFromCore compares
        /// against.
        /// </summary>
        private global::MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject[]> _serializer32;
        
        /// <summary>
        ///    Initializes a new instance of <see cref="Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer"/> class.
        /// </summary>
        /// <param name="context">Current context.</param>
        /// <remarks>
        ///    <para>
        ///       This class is machine-generated. DO NOT MODIFY THIS CLASS NOR USE THIS CLASS DIRECTLY.
        ///    </para>
        /// </remarks>
        public Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            // Each lookup first declares a schema local and sets it to null. Passing a null
            // PolymorphismSchema to GetSerializer requests the context's ordinary serializer for
            // the exact static type named in the type argument, with no polymorphic type
            // information attached.
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            // All 33 lookups happen once, here, and their results are kept in the fields. Every
            // later PackToCore and UnpackFromCore call on this instance reuses them instead of
            // going back to the context for each member.
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            // The type argument must match the declared type of u_card exactly. PackToCore passes
            // objectTree.u_card straight to this serializer, and UnpackFromCore assigns the
            // serializer's result straight back into u_card.
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UCard.UCardObject[]>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject[]>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject[]>(schema3);
            global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject[]>(schema4);
            global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UChara.UCharaObject[]>(schema5);
            global::MsgPack.Serialization.PolymorphismSchema schema6 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            // u_continue is a single object, so this lookup asks for UContinueObject itself, not
            // an array type as the surrounding lookups do.
            this._serializer6 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>(schema6);
            global::MsgPack.Serialization.PolymorphismSchema schema7 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema7 = null;
            this._serializer7 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]>(schema7);
            global::MsgPack.Serialization.PolymorphismSchema schema8 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema8 = null;
            this._serializer8 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]>(schema8);
            global::MsgPack.Serialization.PolymorphismSchema schema9 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema9 = null;
            this._serializer9 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]>(schema9);
            global::MsgPack.Serialization.PolymorphismSchema schema10 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema10 = null;
            this._serializer10 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[]>(schema10);
            global::MsgPack.Serialization.PolymorphismSchema schema11 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema11 = null;
            this._serializer11 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UItem.UItemObject[]>(schema11);
            global::MsgPack.Serialization.PolymorphismSchema schema12 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema12 = null;
            this._serializer12 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[]>(schema12);
            global::MsgPack.Serialization.PolymorphismSchema schema13 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema13 = null;
            // Like u_continue, u_mypage_announce is a single object, so the serializer is
            // requested for UMypageAnnounceObject rather than an array of it.
            this._serializer13 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>(schema13);
            global::MsgPack.Serialization.PolymorphismSchema schema14 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema14 = null;
            // u_option is also a single object, so this lookup requests the UOptionObject
            // serializer rather than an array serializer.
            this._serializer14 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>(schema14);
            global::MsgPack.Serialization.PolymorphismSchema schema15 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema15 = null;
            this._serializer15 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UProduct.UProductObject[]>(schema15);
            global::MsgPack.Serialization.PolymorphismSchema schema16 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema16 = null;
            this._serializer16 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject[]>(schema16);
            global::MsgPack.Serialization.PolymorphismSchema schema17 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema17 = null;
            this._serializer17 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject[]>(schema17);
            global::MsgPack.Serialization.PolymorphismSchema schema18 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema18 = null;
            this._serializer18 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject[]>(schema18);
            global::MsgPack.Serialization.PolymorphismSchema schema19 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema19 = null;
            this._serializer19 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject[]>(schema19);
            global::MsgPack.Serialization.PolymorphismSchema schema20 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema20 = null;
            this._serializer20 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject[]>(schema20);
            global::MsgPack.Serialization.PolymorphismSchema schema21 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema21 = null;
            // u_status is the last single-object member. Every lookup from here on is for an array
            // type again.
            this._serializer21 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>(schema21);
            global::MsgPack.Serialization.PolymorphismSchema schema22 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema22 = null;
            this._serializer22 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[]>(schema22);
            global::MsgPack.Serialization.PolymorphismSchema schema23 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema23 = null;
            this._serializer23 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject[]>(schema23);
            global::MsgPack.Serialization.PolymorphismSchema schema24 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema24 = null;
            this._serializer24 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject[]>(schema24);
            global::MsgPack.Serialization.PolymorphismSchema schema25 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema25 = null;
            this._serializer25 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject[]>(schema25);
            global::MsgPack.Serialization.PolymorphismSchema schema26 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema26 = null;
            this._serializer26 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[]>(schema26);
            global::MsgPack.Serialization.PolymorphismSchema schema27 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema27 = null;
            this._serializer27 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject[]>(schema27);
            global::MsgPack.Serialization.PolymorphismSchema schema28 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema28 = null;
            this._serializer28 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject[]>(schema28);
            global::MsgPack.Serialization.PolymorphismSchema schema29 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema29 = null;
            this._serializer29 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject[]>(schema29);
            global::MsgPack.Serialization.PolymorphismSchema schema30 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema30 = null;
            this._serializer30 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject[]>(schema30);
            global::MsgPack.Serialization.PolymorphismSchema schema31 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema31 = null;
            this._serializer31 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[]>(schema31);
            global::MsgPack.Serialization.PolymorphismSchema schema32 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema32 = null;
            // This is the final lookup. Once it completes, all 33 serializer fields are set. Both
            // methods below call these fields without checking them for null.
            this._serializer32 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject[]>(schema32);
        }
        
        /// <summary>
        ///    Packs single object field values.
        /// </summary>
        /// <remarks>
        ///    <para>
        ///       This class is machine-generated. DO NOT MODIFY THIS CLASS NOR USE THIS CLASS DIRECTLY.
        ///    </para>
        /// </remarks>
        protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject objectTree)
        {
            // Declares a map of exactly 32 key/value pairs, so the calls that follow must write
            // exactly 32 keys, each immediately followed by one value. If a member is added or
            // removed, this count and the list of pairs must change together; otherwise readers
            // consume the wrong number of entries. The keys are written in the same order that
            // UnpackFromCore's array branch expects for positions 0 through 31.
            packer.PackMapHeader(32);
            // Pair 1 of 32. The literal key goes through the string serializer, then the member
            // value goes through its own serializer. The key text must equal the string compared
            // in UnpackFromCore's map branch, character for character, or that member will be
            // skipped when read back.
            this._serializer0.PackTo(packer, "u_card");
            // u_card is handed over exactly as stored. Whatever serializer 1 writes for a null
            // array is what a reader will later see at this key.
            this._serializer1.PackTo(packer, objectTree.u_card);
            // Pair 2: key "u_card_album", value from serializer 2. This pair corresponds to array
            // position 1 when reading.
            this._serializer0.PackTo(packer, "u_card_album");
            this._serializer2.PackTo(packer, objectTree.u_card_album);
            // Pair 3: key "u_card_intimacy", value from serializer 3, corresponding to array
            // position 2.
            this._serializer0.PackTo(packer, "u_card_intimacy");
            this._serializer3.PackTo(packer, objectTree.u_card_intimacy);
            // Pair 4: key "u_card_material", value from serializer 4, corresponding to array
            // position 3.
            this._serializer0.PackTo(packer, "u_card_material");
            this._serializer4.PackTo(packer, objectTree.u_card_material);
            // Pair 5: key "u_chara", value from serializer 5, corresponding to array position 4.
            this._serializer0.PackTo(packer, "u_chara");
            this._serializer5.PackTo(packer, objectTree.u_chara);
            // Pair 6: key "u_continue". Its value is one UContinueObject rather than an array,
            // written by serializer 6. It corresponds to array position 5.
            this._serializer0.PackTo(packer, "u_continue");
            this._serializer6.PackTo(packer, objectTree.u_continue);
            // Pair 7: key "u_event", value from serializer 7, corresponding to array position 6.
            // The reader tells this key apart from the two longer u_event_ keys only by exact
            // equality.
            this._serializer0.PackTo(packer, "u_event");
            this._serializer7.PackTo(packer, objectTree.u_event);
            // Pair 8: key "u_event_kamepon", value from serializer 8, corresponding to array
            // position 7.
            this._serializer0.PackTo(packer, "u_event_kamepon");
            this._serializer8.PackTo(packer, objectTree.u_event_kamepon);
            // Pair 9: key "u_event_kamepon_sheet", value from serializer 9, corresponding to array
            // position 8.
            this._serializer0.PackTo(packer, "u_event_kamepon_sheet");
            this._serializer9.PackTo(packer, objectTree.u_event_kamepon_sheet);
            // Pair 10: key "u_exchange", value from serializer 10, corresponding to array position
            // 9.
            this._serializer0.PackTo(packer, "u_exchange");
            this._serializer10.PackTo(packer, objectTree.u_exchange);
            // Pair 11: key "u_item", value from serializer 11, corresponding to array position 10.
            this._serializer0.PackTo(packer, "u_item");
            this._serializer11.PackTo(packer, objectTree.u_item);
            // Pair 12: key "u_music", value from serializer 12, corresponding to array position
            // 11.
            this._serializer0.PackTo(packer, "u_music");
            this._serializer12.PackTo(packer, objectTree.u_music);
            // Pair 13: key "u_mypage_announce". Its value is a single object written by serializer
            // 13. It corresponds to array position 12.
            this._serializer0.PackTo(packer, "u_mypage_announce");
            this._serializer13.PackTo(packer, objectTree.u_mypage_announce);
            // Pair 14: key "u_option". Its value is a single object written by serializer 14. It
            // corresponds to array position 13.
            this._serializer0.PackTo(packer, "u_option");
            this._serializer14.PackTo(packer, objectTree.u_option);
            // Pair 15: key "u_product", value from serializer 15, corresponding to array position
            // 14.
            this._serializer0.PackTo(packer, "u_product");
            this._serializer15.PackTo(packer, objectTree.u_product);
            // Pair 16: key "u_product_bonus", value from serializer 16, corresponding to array
            // position 15.
            this._serializer0.PackTo(packer, "u_product_bonus");
            this._serializer16.PackTo(packer, objectTree.u_product_bonus);
            // Pair 17: key "u_program", value from serializer 17, corresponding to array position
            // 16.
            this._serializer0.PackTo(packer, "u_program");
            this._serializer17.PackTo(packer, objectTree.u_program);
            // Pair 18: key "u_program_etude", value from serializer 18, corresponding to array
            // position 17.
            this._serializer0.PackTo(packer, "u_program_etude");
            this._serializer18.PackTo(packer, objectTree.u_program_etude);
            // Pair 19: key "u_program_lesson", value from serializer 19, corresponding to array
            // position 18.
            this._serializer0.PackTo(packer, "u_program_lesson");
            this._serializer19.PackTo(packer, objectTree.u_program_lesson);
            // Pair 20: key "u_program_performance", value from serializer 20, corresponding to
            // array position 19.
            this._serializer0.PackTo(packer, "u_program_performance");
            this._serializer20.PackTo(packer, objectTree.u_program_performance);
            // Pair 21: key "u_status". Its value is a single object written by serializer 21. It
            // corresponds to array position 20.
            this._serializer0.PackTo(packer, "u_status");
            this._serializer21.PackTo(packer, objectTree.u_status);
            // Pair 22: key "u_story_backstage_episode", value from serializer 22, corresponding to
            // array position 21.
            this._serializer0.PackTo(packer, "u_story_backstage_episode");
            this._serializer22.PackTo(packer, objectTree.u_story_backstage_episode);
            // Pair 23: key "u_story_cross_backstage", value from serializer 23, corresponding to
            // array position 22.
            this._serializer0.PackTo(packer, "u_story_cross_backstage");
            this._serializer23.PackTo(packer, objectTree.u_story_cross_backstage);
            // Pair 24: key "u_story_episode", value from serializer 24, corresponding to array
            // position 23.
            this._serializer0.PackTo(packer, "u_story_episode");
            this._serializer24.PackTo(packer, objectTree.u_story_episode);
            // Pair 25: key "u_story_event_episode", value from serializer 25, corresponding to
            // array position 24.
            this._serializer0.PackTo(packer, "u_story_event_episode");
            this._serializer25.PackTo(packer, objectTree.u_story_event_episode);
            // Pair 26: key "u_story_program_lesson_episode", value from serializer 26,
            // corresponding to array position 25.
            this._serializer0.PackTo(packer, "u_story_program_lesson_episode");
            this._serializer26.PackTo(packer, objectTree.u_story_program_lesson_episode);
            // Pair 27: key "u_task_daily", value from serializer 27, corresponding to array
            // position 26.
            this._serializer0.PackTo(packer, "u_task_daily");
            this._serializer27.PackTo(packer, objectTree.u_task_daily);
            // Pair 28: key "u_task_limited", value from serializer 28, corresponding to array
            // position 27.
            this._serializer0.PackTo(packer, "u_task_limited");
            this._serializer28.PackTo(packer, objectTree.u_task_limited);
            // Pair 29: key "u_task_rookie", value from serializer 29, corresponding to array
            // position 28.
            this._serializer0.PackTo(packer, "u_task_rookie");
            this._serializer29.PackTo(packer, objectTree.u_task_rookie);
            // Pair 30: key "u_task_weekly", value from serializer 30, corresponding to array
            // position 29.
            this._serializer0.PackTo(packer, "u_task_weekly");
            this._serializer30.PackTo(packer, objectTree.u_task_weekly);
            // Pair 31: key "u_title", value from serializer 31, corresponding to array position
            // 30.
            this._serializer0.PackTo(packer, "u_title");
            this._serializer31.PackTo(packer, objectTree.u_title);
            // Pair 32, the last one the map header announced. Key "u_workspot", value from
            // serializer 32, corresponding to array position 31. Writing any further pair here
            // would exceed the declared count of 32.
            this._serializer0.PackTo(packer, "u_workspot");
            this._serializer32.PackTo(packer, objectTree.u_workspot);
        }
        
        /// <summary>
        ///    Unpacks object from unpacker.
        /// </summary>
        /// <param name="unpacker">
        ///    <see cref="T:MsgPack.Unpacker"/> which is initialized to deserialize the object.
        /// </param>
        /// <returns>
        ///    Deserialized object.
        /// </returns>
        /// <remarks>
        ///    <para>
        ///       This class is machine-generated. DO NOT MODIFY THIS CLASS NOR USE THIS CLASS DIRECTLY.
        ///    </para>
        /// </remarks>
        protected override Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            // The result starts as a new ItemSaveInfoObject. Each member below is assigned only
            // when its decoded value is non-null, so anything the input omits or sends as nil
            // keeps whatever that type's constructor put there.
            Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject result = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
            result = new Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject();
            // The unpacker is already on the object's header. An array header selects positional
            // decoding, where the order of elements decides which member each one fills. Any other
            // header goes to the map branch, which reads a name before each value.
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = default(int);
                int currentCount = default(int);
                // itemsCount is the element count declared by the array header, and currentCount
                // is the position about to be read. For example, with itemsCount = 3, positions 0
                // to 2 fill u_card, u_card_album and u_card_intimacy. The remaining 29 guards then
                // fail, so those members are never read and keep their constructed values.
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // nullable0 starts out null. If the array is too short to reach position 0, this
                // stays null and u_card is not touched.
                Comm.Core.Api.GenericObjects.User.UCard.UCardObject[] nullable0 = default(Comm.Core.Api.GenericObjects.User.UCard.UCardObject[]);
                // Each position is read only while currentCount is below itemsCount. This is what
                // lets arrays shorter than 32 elements decode without error.
                if ((currentCount < itemsCount))
                {
                    // Read advances to the value at this position. False means the input ran out
                    // before the count the array header promised, which is reported as a missing
                    // item at position 0.
                    if ((unpacker.Read() == false))
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // A scalar or nil value is decoded straight from the parent unpacker. An array
                    // or map header instead goes through a subtree reader limited to that one
                    // nested value.
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker0 = default(global::MsgPack.Unpacker);
                        // ReadSubtree returns an unpacker limited to the nested collection whose
                        // header is current, so serializer 1 reads only the elements of u_card.
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable0 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                        }
                        finally
                        {
                            if ((subTreeUnpacker0 != null))
                            {
                                // The subtree is disposed in a finally block, so this happens even
                                // if UnpackFrom throws. The scoped reader is closed before the
                                // next position is read from the parent unpacker.
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                // A null result, whether from nil in the input or from a position that was never
                // read, leaves u_card as constructed instead of overwriting it with null.
                if ((nullable0 != null))
                {
                    result.u_card = nullable0;
                }
                // currentCount advances whether or not the position was read. This keeps every
                // later guard comparing against the correct position number.
                currentCount = (currentCount + 1);
                // Position 1, u_card_album, decoded by serializer 2. It follows the same guard,
                // read, scalar-or-subtree and non-null-assignment steps as position 0.
                Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject[] nullable1 = default(Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // If the stream ends at position 1, the error carries the number 1, which
                        // matches the array position, not the serializer index 2.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker1 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker1 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable1 = this._serializer2.UnpackFrom(subTreeUnpacker1);
                        }
                        finally
                        {
                            if ((subTreeUnpacker1 != null))
                            {
                                subTreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                // nil at position 1 keeps the constructed u_card_album value.
                if ((nullable1 != null))
                {
                    result.u_card_album = nullable1;
                }
                // After this step, currentCount is 2. An input array of length 2 stops here, and
                // every later member keeps its constructed value.
                currentCount = (currentCount + 1);
                // Position 2, u_card_intimacy, decoded by serializer 3.
                Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject[] nullable2 = default(Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The number reported for a missing element is the position, 2.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable2 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker2 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker2 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable2 = this._serializer3.UnpackFrom(subTreeUnpacker2);
                        }
                        finally
                        {
                            if ((subTreeUnpacker2 != null))
                            {
                                subTreeUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if ((nullable2 != null))
                {
                    // u_card_intimacy is replaced only when position 2 decoded to a non-null
                    // array.
                    result.u_card_intimacy = nullable2;
                }
                currentCount = (currentCount + 1);
                // Position 3, u_card_material, decoded by serializer 4. The local is declared
                // before the guard so that it is null if position 3 is never reached.
                Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject[] nullable3 = default(Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 3.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable3 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker3 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker3 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable3 = this._serializer4.UnpackFrom(subTreeUnpacker3);
                        }
                        finally
                        {
                            if ((subTreeUnpacker3 != null))
                            {
                                subTreeUnpacker3.Dispose();
                            }
                        }
                    }
                }
                if ((nullable3 != null))
                {
                    // u_card_material is overwritten only with a non-null result.
                    result.u_card_material = nullable3;
                }
                currentCount = (currentCount + 1);
                // Position 4, u_chara, decoded by serializer 5.
                Comm.Core.Api.GenericObjects.User.UChara.UCharaObject[] nullable4 = default(Comm.Core.Api.GenericObjects.User.UChara.UCharaObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // Reported as missing item 4 if the stream ends before this element.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable4 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker4 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker4 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable4 = this._serializer5.UnpackFrom(subTreeUnpacker4);
                        }
                        finally
                        {
                            if ((subTreeUnpacker4 != null))
                            {
                                subTreeUnpacker4.Dispose();
                            }
                        }
                    }
                }
                if ((nullable4 != null))
                {
                    // u_chara keeps its constructed value when position 4 is nil or beyond
                    // itemsCount.
                    result.u_chara = nullable4;
                }
                currentCount = (currentCount + 1);
                // Position 5, u_continue. This position holds one UContinueObject rather than an
                // array. The local is typed to match and starts as the type's default.
                Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject nullable5 = default(Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 5.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
                    }
                    // Even though u_continue is a single object, the choice between direct and
                    // subtree reading depends only on whether the current header is an array or a
                    // map, not on the member's declared type.
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable5 = this._serializer6.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker5 = default(global::MsgPack.Unpacker);
                        // A map or array encoding of UContinueObject is read through its own
                        // subtree, so serializer 6 consumes exactly that one value.
                        subTreeUnpacker5 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable5 = this._serializer6.UnpackFrom(subTreeUnpacker5);
                        }
                        finally
                        {
                            if ((subTreeUnpacker5 != null))
                            {
                                subTreeUnpacker5.Dispose();
                            }
                        }
                    }
                }
                if ((nullable5 != null))
                {
                    // u_continue is assigned only when position 5 produced a non-null object.
                    result.u_continue = nullable5;
                }
                // currentCount becomes 6 here. An array of length 6 ends after u_continue.
                currentCount = (currentCount + 1);
                // Position 6, u_event, decoded by serializer 7.
                Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[] nullable6 = default(Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 6.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable6 = this._serializer7.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker6 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker6 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable6 = this._serializer7.UnpackFrom(subTreeUnpacker6);
                        }
                        finally
                        {
                            if ((subTreeUnpacker6 != null))
                            {
                                subTreeUnpacker6.Dispose();
                            }
                        }
                    }
                }
                if ((nullable6 != null))
                {
                    // u_event keeps its constructed value unless a non-null array was decoded.
                    result.u_event = nullable6;
                }
                currentCount = (currentCount + 1);
                // Position 7, u_event_kamepon, decoded by serializer 8.
                Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[] nullable7 = default(Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 7.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable7 = this._serializer8.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker7 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker7 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable7 = this._serializer8.UnpackFrom(subTreeUnpacker7);
                        }
                        finally
                        {
                            if ((subTreeUnpacker7 != null))
                            {
                                subTreeUnpacker7.Dispose();
                            }
                        }
                    }
                }
                if ((nullable7 != null))
                {
                    // Assigned only on a non-null result.
                    result.u_event_kamepon = nullable7;
                }
                currentCount = (currentCount + 1);
                // Position 8, u_event_kamepon_sheet, decoded by serializer 9.
                Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[] nullable8 = default(Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 8.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(8);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable8 = this._serializer9.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker8 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker8 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable8 = this._serializer9.UnpackFrom(subTreeUnpacker8);
                        }
                        finally
                        {
                            if ((subTreeUnpacker8 != null))
                            {
                                subTreeUnpacker8.Dispose();
                            }
                        }
                    }
                }
                if ((nullable8 != null))
                {
                    // nil at position 8 leaves u_event_kamepon_sheet unchanged.
                    result.u_event_kamepon_sheet = nullable8;
                }
                currentCount = (currentCount + 1);
                // Position 9, u_exchange, decoded by serializer 10.
                Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[] nullable9 = default(Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 9, which is one less than the
                        // serializer's index.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(9);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable9 = this._serializer10.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker9 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker9 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable9 = this._serializer10.UnpackFrom(subTreeUnpacker9);
                        }
                        finally
                        {
                            if ((subTreeUnpacker9 != null))
                            {
                                subTreeUnpacker9.Dispose();
                            }
                        }
                    }
                }
                if ((nullable9 != null))
                {
                    // u_exchange is overwritten only with a non-null array.
                    result.u_exchange = nullable9;
                }
                currentCount = (currentCount + 1);
                // Position 10, u_item, decoded by serializer 11.
                Comm.Core.Api.GenericObjects.User.UItem.UItemObject[] nullable10 = default(Comm.Core.Api.GenericObjects.User.UItem.UItemObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 10.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(10);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable10 = this._serializer11.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker10 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker10 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable10 = this._serializer11.UnpackFrom(subTreeUnpacker10);
                        }
                        finally
                        {
                            if ((subTreeUnpacker10 != null))
                            {
                                subTreeUnpacker10.Dispose();
                            }
                        }
                    }
                }
                if ((nullable10 != null))
                {
                    // u_item keeps its constructed value when position 10 is nil or was never
                    // reached.
                    result.u_item = nullable10;
                }
                currentCount = (currentCount + 1);
                // Position 11, u_music, decoded by serializer 12.
                Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[] nullable11 = default(Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 11.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(11);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable11 = this._serializer12.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker11 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker11 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable11 = this._serializer12.UnpackFrom(subTreeUnpacker11);
                        }
                        finally
                        {
                            if ((subTreeUnpacker11 != null))
                            {
                                subTreeUnpacker11.Dispose();
                            }
                        }
                    }
                }
                if ((nullable11 != null))
                {
                    // Assigned only when serializer 12 returned a non-null array.
                    result.u_music = nullable11;
                }
                currentCount = (currentCount + 1);
                // Position 12, u_mypage_announce, a single UMypageAnnounceObject decoded by
                // serializer 13.
                Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject nullable12 = default(Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 12.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(12);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable12 = this._serializer13.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker12 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker12 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable12 = this._serializer13.UnpackFrom(subTreeUnpacker12);
                        }
                        finally
                        {
                            if ((subTreeUnpacker12 != null))
                            {
                                subTreeUnpacker12.Dispose();
                            }
                        }
                    }
                }
                if ((nullable12 != null))
                {
                    // u_mypage_announce is replaced only by a non-null object.
                    result.u_mypage_announce = nullable12;
                }
                currentCount = (currentCount + 1);
                // Position 13, u_option, a single UOptionObject decoded by serializer 14.
                Comm.Core.Api.GenericObjects.User.UOption.UOptionObject nullable13 = default(Comm.Core.Api.GenericObjects.User.UOption.UOptionObject);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 13.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(13);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable13 = this._serializer14.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker13 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker13 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable13 = this._serializer14.UnpackFrom(subTreeUnpacker13);
                        }
                        finally
                        {
                            if ((subTreeUnpacker13 != null))
                            {
                                subTreeUnpacker13.Dispose();
                            }
                        }
                    }
                }
                if ((nullable13 != null))
                {
                    // u_option keeps its constructed value when nothing non-null was decoded.
                    result.u_option = nullable13;
                }
                currentCount = (currentCount + 1);
                // Position 14, u_product, decoded by serializer 15.
                Comm.Core.Api.GenericObjects.User.UProduct.UProductObject[] nullable14 = default(Comm.Core.Api.GenericObjects.User.UProduct.UProductObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 14.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(14);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable14 = this._serializer15.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker14 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker14 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable14 = this._serializer15.UnpackFrom(subTreeUnpacker14);
                        }
                        finally
                        {
                            if ((subTreeUnpacker14 != null))
                            {
                                subTreeUnpacker14.Dispose();
                            }
                        }
                    }
                }
                if ((nullable14 != null))
                {
                    // Assigned only on a non-null result.
                    result.u_product = nullable14;
                }
                currentCount = (currentCount + 1);
                // Position 15, u_product_bonus, decoded by serializer 16.
                Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject[] nullable15 = default(Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 15.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(15);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable15 = this._serializer16.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker15 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker15 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable15 = this._serializer16.UnpackFrom(subTreeUnpacker15);
                        }
                        finally
                        {
                            if ((subTreeUnpacker15 != null))
                            {
                                subTreeUnpacker15.Dispose();
                            }
                        }
                    }
                }
                if ((nullable15 != null))
                {
                    // nil at position 15 leaves u_product_bonus unchanged.
                    result.u_product_bonus = nullable15;
                }
                // currentCount reaches 16 here, halfway through the 32 positions this branch knows
                // about.
                currentCount = (currentCount + 1);
                // Position 16, u_program, decoded by serializer 17.
                Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject[] nullable16 = default(Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 16.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(16);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable16 = this._serializer17.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker16 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker16 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable16 = this._serializer17.UnpackFrom(subTreeUnpacker16);
                        }
                        finally
                        {
                            if ((subTreeUnpacker16 != null))
                            {
                                subTreeUnpacker16.Dispose();
                            }
                        }
                    }
                }
                if ((nullable16 != null))
                {
                    // u_program is overwritten only with a non-null array.
                    result.u_program = nullable16;
                }
                currentCount = (currentCount + 1);
                // Position 17, u_program_etude, decoded by serializer 18.
                Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject[] nullable17 = default(Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 17.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(17);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable17 = this._serializer18.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker17 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker17 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable17 = this._serializer18.UnpackFrom(subTreeUnpacker17);
                        }
                        finally
                        {
                            if ((subTreeUnpacker17 != null))
                            {
                                subTreeUnpacker17.Dispose();
                            }
                        }
                    }
                }
                if ((nullable17 != null))
                {
                    // Assigned only when serializer 18 produced a non-null array.
                    result.u_program_etude = nullable17;
                }
                currentCount = (currentCount + 1);
                // Position 18, u_program_lesson, decoded by serializer 19.
                Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject[] nullable18 = default(Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 18.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(18);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable18 = this._serializer19.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker18 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker18 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable18 = this._serializer19.UnpackFrom(subTreeUnpacker18);
                        }
                        finally
                        {
                            if ((subTreeUnpacker18 != null))
                            {
                                subTreeUnpacker18.Dispose();
                            }
                        }
                    }
                }
                if ((nullable18 != null))
                {
                    // u_program_lesson keeps its constructed value on nil.
                    result.u_program_lesson = nullable18;
                }
                currentCount = (currentCount + 1);
                // Position 19, u_program_performance, decoded by serializer 20.
                Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject[] nullable19 = default(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 19.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(19);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable19 = this._serializer20.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker19 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker19 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable19 = this._serializer20.UnpackFrom(subTreeUnpacker19);
                        }
                        finally
                        {
                            if ((subTreeUnpacker19 != null))
                            {
                                subTreeUnpacker19.Dispose();
                            }
                        }
                    }
                }
                if ((nullable19 != null))
                {
                    // Assigned only on a non-null result.
                    result.u_program_performance = nullable19;
                }
                currentCount = (currentCount + 1);
                // Position 20, u_status, a single UStatusObject decoded by serializer 21. This is
                // the last single-object position; every remaining position holds an array.
                Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject nullable20 = default(Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 20.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(20);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable20 = this._serializer21.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker20 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker20 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable20 = this._serializer21.UnpackFrom(subTreeUnpacker20);
                        }
                        finally
                        {
                            if ((subTreeUnpacker20 != null))
                            {
                                subTreeUnpacker20.Dispose();
                            }
                        }
                    }
                }
                if ((nullable20 != null))
                {
                    // u_status is replaced only when a non-null object was decoded.
                    result.u_status = nullable20;
                }
                currentCount = (currentCount + 1);
                // Position 21, u_story_backstage_episode, decoded by serializer 22.
                Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[] nullable21 = default(Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 21.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(21);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable21 = this._serializer22.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker21 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker21 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable21 = this._serializer22.UnpackFrom(subTreeUnpacker21);
                        }
                        finally
                        {
                            if ((subTreeUnpacker21 != null))
                            {
                                subTreeUnpacker21.Dispose();
                            }
                        }
                    }
                }
                if ((nullable21 != null))
                {
                    // Assigned only on a non-null result.
                    result.u_story_backstage_episode = nullable21;
                }
                currentCount = (currentCount + 1);
                // Position 22, u_story_cross_backstage, decoded by serializer 23.
                Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject[] nullable22 = default(Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 22.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(22);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable22 = this._serializer23.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker22 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker22 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable22 = this._serializer23.UnpackFrom(subTreeUnpacker22);
                        }
                        finally
                        {
                            if ((subTreeUnpacker22 != null))
                            {
                                subTreeUnpacker22.Dispose();
                            }
                        }
                    }
                }
                if ((nullable22 != null))
                {
                    // nil at position 22 leaves u_story_cross_backstage unchanged.
                    result.u_story_cross_backstage = nullable22;
                }
                currentCount = (currentCount + 1);
                // Position 23, u_story_episode, decoded by serializer 24.
                Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject[] nullable23 = default(Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 23.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(23);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable23 = this._serializer24.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker23 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker23 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable23 = this._serializer24.UnpackFrom(subTreeUnpacker23);
                        }
                        finally
                        {
                            if ((subTreeUnpacker23 != null))
                            {
                                subTreeUnpacker23.Dispose();
                            }
                        }
                    }
                }
                if ((nullable23 != null))
                {
                    // u_story_episode is overwritten only with a non-null array.
                    result.u_story_episode = nullable23;
                }
                currentCount = (currentCount + 1);
                // Position 24, u_story_event_episode, decoded by serializer 25.
                Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject[] nullable24 = default(Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 24.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(24);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable24 = this._serializer25.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker24 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker24 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable24 = this._serializer25.UnpackFrom(subTreeUnpacker24);
                        }
                        finally
                        {
                            if ((subTreeUnpacker24 != null))
                            {
                                subTreeUnpacker24.Dispose();
                            }
                        }
                    }
                }
                if ((nullable24 != null))
                {
                    // Assigned only when serializer 25 returned a non-null array.
                    result.u_story_event_episode = nullable24;
                }
                currentCount = (currentCount + 1);
                // Position 25, u_story_program_lesson_episode, decoded by serializer 26.
                Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[] nullable25 = default(Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 25.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(25);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable25 = this._serializer26.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker25 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker25 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable25 = this._serializer26.UnpackFrom(subTreeUnpacker25);
                        }
                        finally
                        {
                            if ((subTreeUnpacker25 != null))
                            {
                                subTreeUnpacker25.Dispose();
                            }
                        }
                    }
                }
                if ((nullable25 != null))
                {
                    // Assigned only on a non-null result.
                    result.u_story_program_lesson_episode = nullable25;
                }
                currentCount = (currentCount + 1);
                // Position 26, u_task_daily, decoded by serializer 27.
                Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject[] nullable26 = default(Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 26.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(26);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable26 = this._serializer27.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker26 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker26 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable26 = this._serializer27.UnpackFrom(subTreeUnpacker26);
                        }
                        finally
                        {
                            if ((subTreeUnpacker26 != null))
                            {
                                subTreeUnpacker26.Dispose();
                            }
                        }
                    }
                }
                if ((nullable26 != null))
                {
                    // u_task_daily keeps its constructed value on nil.
                    result.u_task_daily = nullable26;
                }
                currentCount = (currentCount + 1);
                // Position 27, u_task_limited, decoded by serializer 28.
                Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject[] nullable27 = default(Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 27.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(27);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable27 = this._serializer28.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker27 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker27 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable27 = this._serializer28.UnpackFrom(subTreeUnpacker27);
                        }
                        finally
                        {
                            if ((subTreeUnpacker27 != null))
                            {
                                subTreeUnpacker27.Dispose();
                            }
                        }
                    }
                }
                if ((nullable27 != null))
                {
                    // Assigned only on a non-null result.
                    result.u_task_limited = nullable27;
                }
                currentCount = (currentCount + 1);
                // Position 28, u_task_rookie, decoded by serializer 29.
                Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject[] nullable28 = default(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 28.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(28);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable28 = this._serializer29.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker28 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker28 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable28 = this._serializer29.UnpackFrom(subTreeUnpacker28);
                        }
                        finally
                        {
                            if ((subTreeUnpacker28 != null))
                            {
                                subTreeUnpacker28.Dispose();
                            }
                        }
                    }
                }
                if ((nullable28 != null))
                {
                    // u_task_rookie is replaced only by a non-null array.
                    result.u_task_rookie = nullable28;
                }
                currentCount = (currentCount + 1);
                // Position 29, u_task_weekly, decoded by serializer 30.
                Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject[] nullable29 = default(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 29.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(29);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable29 = this._serializer30.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker29 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker29 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable29 = this._serializer30.UnpackFrom(subTreeUnpacker29);
                        }
                        finally
                        {
                            if ((subTreeUnpacker29 != null))
                            {
                                subTreeUnpacker29.Dispose();
                            }
                        }
                    }
                }
                if ((nullable29 != null))
                {
                    // Assigned only on a non-null result.
                    result.u_task_weekly = nullable29;
                }
                currentCount = (currentCount + 1);
                // Position 30, u_title, decoded by serializer 31.
                Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[] nullable30 = default(Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 30.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(30);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable30 = this._serializer31.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker30 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker30 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable30 = this._serializer31.UnpackFrom(subTreeUnpacker30);
                        }
                        finally
                        {
                            if ((subTreeUnpacker30 != null))
                            {
                                subTreeUnpacker30.Dispose();
                            }
                        }
                    }
                }
                if ((nullable30 != null))
                {
                    // u_title keeps its constructed value on nil.
                    result.u_title = nullable30;
                }
                currentCount = (currentCount + 1);
                // Position 31, u_workspot, decoded by serializer 32. This is the last position the
                // array branch reads, so an array with all 32 elements ends here.
                Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject[] nullable31 = default(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject[]);
                if ((currentCount < itemsCount))
                {
                    if ((unpacker.Read() == false))
                    {
                        // The missing-item number is the position, 31, the highest number this
                        // branch reports.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(31);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                    {
                        nullable31 = this._serializer32.UnpackFrom(unpacker);
                    }
                    else
                    {
                        global::MsgPack.Unpacker subTreeUnpacker31 = default(global::MsgPack.Unpacker);
                        subTreeUnpacker31 = unpacker.ReadSubtree();
                        try 
                        {
                            nullable31 = this._serializer32.UnpackFrom(subTreeUnpacker31);
                        }
                        finally
                        {
                            if ((subTreeUnpacker31 != null))
                            {
                                subTreeUnpacker31.Dispose();
                            }
                        }
                    }
                }
                if ((nullable31 != null))
                {
                    // u_workspot is assigned only on a non-null result, which completes the
                    // positional fill.
                    result.u_workspot = nullable31;
                }
                // After the last step, currentCount equals 32. The increment mirrors every earlier
                // step; no further guard reads it.
                currentCount = (currentCount + 1);
            }
            else
            {
                int memberCount = default(int);
                // memberCount is the number of key/value pairs declared by the map header. Each
                // pass through the loop consumes one key and then either decodes one value or
                // skips it, so the loop ends exactly at the end of the map.
                memberCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1))
                {
                    // memberName starts with its default value and is set only from a non-null
                    // key, so the comparisons below never see an unset name.
                    string memberName = default(string);
                    // The key is read as a string by UnpackHelpers.UnpackStringValue, which is
                    // given the target type and the label "MemberName".
                    string nullable32 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject), "MemberName");
                    if ((nullable32 != null))
                    {
                        memberName = nullable32;
                    }
                    else
                    {
                        // A nil key is rejected: NewNullIsProhibited is thrown, so a map with a
                        // null member name fails the whole unpack rather than being skipped.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Names are compared with C# string equality, which is exact and
                    // case-sensitive. The order runs opposite to the packing order, from
                    // u_workspot down to u_card. Each match ends in continue, so at most one
                    // branch handles a given key; a name such as "U_CARD" matches nothing and is
                    // skipped.
                    if ((memberName == "u_workspot"))
                    {
                        // This local holds the decoded u_workspot value and starts null, so a nil
                        // value leaves the member untouched.
                        Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject[] nullable33 = default(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject[]);
                        // After the key, Read moves onto its value. False means the input ended
                        // between a key and its value.
                        if ((unpacker.Read() == false))
                        {
                            // In the map branch the reported number is the pair index i, not a
                            // member position. For example, if u_workspot is the fifth pair, the
                            // error carries 4.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        // As in the array branch, a scalar or nil value is read in place, while a
                        // nested array or map goes through a subtree reader.
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable33 = this._serializer32.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker32 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker32 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable33 = this._serializer32.UnpackFrom(subTreeUnpacker32);
                            }
                            finally
                            {
                                if ((subTreeUnpacker32 != null))
                                {
                                    // The subtree reader is disposed even if serializer 32 throws,
                                    // before the loop moves on to the next key.
                                    subTreeUnpacker32.Dispose();
                                }
                            }
                        }
                        if ((nullable33 != null))
                        {
                            // If the same name appears twice in one map, each non-null occurrence
                            // is assigned in turn, so the later value replaces the earlier one.
                            result.u_workspot = nullable33;
                        }
                        // continue skips the remaining name comparisons and the final Skip,
                        // because this pair's value has already been consumed.
                        continue;
                    }
                    // Handles the "u_title" key with serializer 31, the same serializer used at
                    // array position 30.
                    if ((memberName == "u_title"))
                    {
                        Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[] nullable34 = default(Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The missing-value error carries the pair index i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable34 = this._serializer31.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker33 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker33 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable34 = this._serializer31.UnpackFrom(subTreeUnpacker33);
                            }
                            finally
                            {
                                if ((subTreeUnpacker33 != null))
                                {
                                    subTreeUnpacker33.Dispose();
                                }
                            }
                        }
                        if ((nullable34 != null))
                        {
                            // u_title is assigned only when the decoded array is non-null.
                            result.u_title = nullable34;
                        }
                        // Ends this pair; without continue, the already-read value would be
                        // followed by a Skip of the next key.
                        continue;
                    }
                    // Handles "u_task_weekly" with serializer 30.
                    if ((memberName == "u_task_weekly"))
                    {
                        Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject[] nullable35 = default(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable35 = this._serializer30.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker34 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker34 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable35 = this._serializer30.UnpackFrom(subTreeUnpacker34);
                            }
                            finally
                            {
                                if ((subTreeUnpacker34 != null))
                                {
                                    subTreeUnpacker34.Dispose();
                                }
                            }
                        }
                        if ((nullable35 != null))
                        {
                            // Only a non-null array replaces u_task_weekly.
                            result.u_task_weekly = nullable35;
                        }
                        continue;
                    }
                    // Handles "u_task_rookie" with serializer 29.
                    if ((memberName == "u_task_rookie"))
                    {
                        Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject[] nullable36 = default(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable36 = this._serializer29.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker35 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker35 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable36 = this._serializer29.UnpackFrom(subTreeUnpacker35);
                            }
                            finally
                            {
                                if ((subTreeUnpacker35 != null))
                                {
                                    subTreeUnpacker35.Dispose();
                                }
                            }
                        }
                        if ((nullable36 != null))
                        {
                            // Only a non-null array replaces u_task_rookie.
                            result.u_task_rookie = nullable36;
                        }
                        continue;
                    }
                    // Handles "u_task_limited" with serializer 28.
                    if ((memberName == "u_task_limited"))
                    {
                        Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject[] nullable37 = default(Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable37 = this._serializer28.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker36 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker36 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable37 = this._serializer28.UnpackFrom(subTreeUnpacker36);
                            }
                            finally
                            {
                                if ((subTreeUnpacker36 != null))
                                {
                                    subTreeUnpacker36.Dispose();
                                }
                            }
                        }
                        if ((nullable37 != null))
                        {
                            // Only a non-null array replaces u_task_limited.
                            result.u_task_limited = nullable37;
                        }
                        continue;
                    }
                    // Handles "u_task_daily" with serializer 27.
                    if ((memberName == "u_task_daily"))
                    {
                        Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject[] nullable38 = default(Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable38 = this._serializer27.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker37 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker37 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable38 = this._serializer27.UnpackFrom(subTreeUnpacker37);
                            }
                            finally
                            {
                                if ((subTreeUnpacker37 != null))
                                {
                                    subTreeUnpacker37.Dispose();
                                }
                            }
                        }
                        if ((nullable38 != null))
                        {
                            // Only a non-null array replaces u_task_daily.
                            result.u_task_daily = nullable38;
                        }
                        continue;
                    }
                    // Handles "u_story_program_lesson_episode" with serializer 26. Because names
                    // are matched whole, this key cannot be confused with the shorter
                    // u_program_lesson.
                    if ((memberName == "u_story_program_lesson_episode"))
                    {
                        Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[] nullable39 = default(Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable39 = this._serializer26.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker38 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker38 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable39 = this._serializer26.UnpackFrom(subTreeUnpacker38);
                            }
                            finally
                            {
                                if ((subTreeUnpacker38 != null))
                                {
                                    subTreeUnpacker38.Dispose();
                                }
                            }
                        }
                        if ((nullable39 != null))
                        {
                            // Only a non-null array replaces u_story_program_lesson_episode.
                            result.u_story_program_lesson_episode = nullable39;
                        }
                        continue;
                    }
                    // Handles "u_story_event_episode" with serializer 25.
                    if ((memberName == "u_story_event_episode"))
                    {
                        Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject[] nullable40 = default(Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable40 = this._serializer25.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker39 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker39 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable40 = this._serializer25.UnpackFrom(subTreeUnpacker39);
                            }
                            finally
                            {
                                if ((subTreeUnpacker39 != null))
                                {
                                    subTreeUnpacker39.Dispose();
                                }
                            }
                        }
                        if ((nullable40 != null))
                        {
                            // Only a non-null array replaces u_story_event_episode.
                            result.u_story_event_episode = nullable40;
                        }
                        continue;
                    }
                    // Handles "u_story_episode" with serializer 24.
                    if ((memberName == "u_story_episode"))
                    {
                        Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject[] nullable41 = default(Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable41 = this._serializer24.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker40 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker40 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable41 = this._serializer24.UnpackFrom(subTreeUnpacker40);
                            }
                            finally
                            {
                                if ((subTreeUnpacker40 != null))
                                {
                                    subTreeUnpacker40.Dispose();
                                }
                            }
                        }
                        if ((nullable41 != null))
                        {
                            // Only a non-null array replaces u_story_episode.
                            result.u_story_episode = nullable41;
                        }
                        continue;
                    }
                    // Handles "u_story_cross_backstage" with serializer 23.
                    if ((memberName == "u_story_cross_backstage"))
                    {
                        Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject[] nullable42 = default(Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable42 = this._serializer23.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker41 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker41 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable42 = this._serializer23.UnpackFrom(subTreeUnpacker41);
                            }
                            finally
                            {
                                if ((subTreeUnpacker41 != null))
                                {
                                    subTreeUnpacker41.Dispose();
                                }
                            }
                        }
                        if ((nullable42 != null))
                        {
                            // Only a non-null array replaces u_story_cross_backstage.
                            result.u_story_cross_backstage = nullable42;
                        }
                        continue;
                    }
                    // Handles "u_story_backstage_episode" with serializer 22.
                    if ((memberName == "u_story_backstage_episode"))
                    {
                        Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[] nullable43 = default(Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable43 = this._serializer22.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker42 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker42 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable43 = this._serializer22.UnpackFrom(subTreeUnpacker42);
                            }
                            finally
                            {
                                if ((subTreeUnpacker42 != null))
                                {
                                    subTreeUnpacker42.Dispose();
                                }
                            }
                        }
                        if ((nullable43 != null))
                        {
                            // Only a non-null array replaces u_story_backstage_episode.
                            result.u_story_backstage_episode = nullable43;
                        }
                        continue;
                    }
                    // Handles "u_status", whose value is a single UStatusObject decoded by
                    // serializer 21.
                    if ((memberName == "u_status"))
                    {
                        Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject nullable44 = default(Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable44 = this._serializer21.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker43 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker43 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable44 = this._serializer21.UnpackFrom(subTreeUnpacker43);
                            }
                            finally
                            {
                                if ((subTreeUnpacker43 != null))
                                {
                                    subTreeUnpacker43.Dispose();
                                }
                            }
                        }
                        if ((nullable44 != null))
                        {
                            // Only a non-null object replaces u_status.
                            result.u_status = nullable44;
                        }
                        continue;
                    }
                    // Handles "u_program_performance" with serializer 20.
                    if ((memberName == "u_program_performance"))
                    {
                        Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject[] nullable45 = default(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable45 = this._serializer20.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker44 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker44 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable45 = this._serializer20.UnpackFrom(subTreeUnpacker44);
                            }
                            finally
                            {
                                if ((subTreeUnpacker44 != null))
                                {
                                    subTreeUnpacker44.Dispose();
                                }
                            }
                        }
                        if ((nullable45 != null))
                        {
                            // Only a non-null array replaces u_program_performance.
                            result.u_program_performance = nullable45;
                        }
                        continue;
                    }
                    // Handles "u_program_lesson" with serializer 19.
                    if ((memberName == "u_program_lesson"))
                    {
                        Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject[] nullable46 = default(Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable46 = this._serializer19.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker45 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker45 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable46 = this._serializer19.UnpackFrom(subTreeUnpacker45);
                            }
                            finally
                            {
                                if ((subTreeUnpacker45 != null))
                                {
                                    subTreeUnpacker45.Dispose();
                                }
                            }
                        }
                        if ((nullable46 != null))
                        {
                            // Only a non-null array replaces u_program_lesson.
                            result.u_program_lesson = nullable46;
                        }
                        continue;
                    }
                    // Handles "u_program_etude" with serializer 18.
                    if ((memberName == "u_program_etude"))
                    {
                        Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject[] nullable47 = default(Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable47 = this._serializer18.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker46 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker46 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable47 = this._serializer18.UnpackFrom(subTreeUnpacker46);
                            }
                            finally
                            {
                                if ((subTreeUnpacker46 != null))
                                {
                                    subTreeUnpacker46.Dispose();
                                }
                            }
                        }
                        if ((nullable47 != null))
                        {
                            // Only a non-null array replaces u_program_etude.
                            result.u_program_etude = nullable47;
                        }
                        continue;
                    }
                    // Handles "u_program" with serializer 17. Although three other names start
                    // with "u_program", equality is on the whole string, so only an exact
                    // "u_program" key reaches this branch.
                    if ((memberName == "u_program"))
                    {
                        Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject[] nullable48 = default(Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable48 = this._serializer17.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker47 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker47 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable48 = this._serializer17.UnpackFrom(subTreeUnpacker47);
                            }
                            finally
                            {
                                if ((subTreeUnpacker47 != null))
                                {
                                    subTreeUnpacker47.Dispose();
                                }
                            }
                        }
                        if ((nullable48 != null))
                        {
                            // Only a non-null array replaces u_program.
                            result.u_program = nullable48;
                        }
                        continue;
                    }
                    // Handles "u_product_bonus" with serializer 16.
                    if ((memberName == "u_product_bonus"))
                    {
                        Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject[] nullable49 = default(Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable49 = this._serializer16.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker48 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker48 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable49 = this._serializer16.UnpackFrom(subTreeUnpacker48);
                            }
                            finally
                            {
                                if ((subTreeUnpacker48 != null))
                                {
                                    subTreeUnpacker48.Dispose();
                                }
                            }
                        }
                        if ((nullable49 != null))
                        {
                            // Only a non-null array replaces u_product_bonus.
                            result.u_product_bonus = nullable49;
                        }
                        continue;
                    }
                    // Handles "u_product" with serializer 15. The longer "u_product_bonus" was
                    // already matched by its own branch above, but the whole-string comparison
                    // would keep the two apart in any order.
                    if ((memberName == "u_product"))
                    {
                        Comm.Core.Api.GenericObjects.User.UProduct.UProductObject[] nullable50 = default(Comm.Core.Api.GenericObjects.User.UProduct.UProductObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable50 = this._serializer15.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker49 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker49 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable50 = this._serializer15.UnpackFrom(subTreeUnpacker49);
                            }
                            finally
                            {
                                if ((subTreeUnpacker49 != null))
                                {
                                    subTreeUnpacker49.Dispose();
                                }
                            }
                        }
                        if ((nullable50 != null))
                        {
                            // Only a non-null array replaces u_product.
                            result.u_product = nullable50;
                        }
                        continue;
                    }
                    // Handles "u_option", a single UOptionObject decoded by serializer 14.
                    if ((memberName == "u_option"))
                    {
                        Comm.Core.Api.GenericObjects.User.UOption.UOptionObject nullable51 = default(Comm.Core.Api.GenericObjects.User.UOption.UOptionObject);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable51 = this._serializer14.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker50 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker50 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable51 = this._serializer14.UnpackFrom(subTreeUnpacker50);
                            }
                            finally
                            {
                                if ((subTreeUnpacker50 != null))
                                {
                                    subTreeUnpacker50.Dispose();
                                }
                            }
                        }
                        if ((nullable51 != null))
                        {
                            // Only a non-null object replaces u_option.
                            result.u_option = nullable51;
                        }
                        continue;
                    }
                    // Handles "u_mypage_announce", a single UMypageAnnounceObject decoded by
                    // serializer 13.
                    if ((memberName == "u_mypage_announce"))
                    {
                        Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject nullable52 = default(Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable52 = this._serializer13.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker51 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker51 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable52 = this._serializer13.UnpackFrom(subTreeUnpacker51);
                            }
                            finally
                            {
                                if ((subTreeUnpacker51 != null))
                                {
                                    subTreeUnpacker51.Dispose();
                                }
                            }
                        }
                        if ((nullable52 != null))
                        {
                            // Only a non-null object replaces u_mypage_announce.
                            result.u_mypage_announce = nullable52;
                        }
                        continue;
                    }
                    // Handles "u_music" with serializer 12.
                    if ((memberName == "u_music"))
                    {
                        Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[] nullable53 = default(Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable53 = this._serializer12.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker52 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker52 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable53 = this._serializer12.UnpackFrom(subTreeUnpacker52);
                            }
                            finally
                            {
                                if ((subTreeUnpacker52 != null))
                                {
                                    subTreeUnpacker52.Dispose();
                                }
                            }
                        }
                        if ((nullable53 != null))
                        {
                            // Only a non-null array replaces u_music.
                            result.u_music = nullable53;
                        }
                        continue;
                    }
                    // Handles "u_item" with serializer 11.
                    if ((memberName == "u_item"))
                    {
                        Comm.Core.Api.GenericObjects.User.UItem.UItemObject[] nullable54 = default(Comm.Core.Api.GenericObjects.User.UItem.UItemObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable54 = this._serializer11.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker53 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker53 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable54 = this._serializer11.UnpackFrom(subTreeUnpacker53);
                            }
                            finally
                            {
                                if ((subTreeUnpacker53 != null))
                                {
                                    subTreeUnpacker53.Dispose();
                                }
                            }
                        }
                        if ((nullable54 != null))
                        {
                            // Only a non-null array replaces u_item.
                            result.u_item = nullable54;
                        }
                        continue;
                    }
                    // Handles "u_exchange" with serializer 10.
                    if ((memberName == "u_exchange"))
                    {
                        Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[] nullable55 = default(Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable55 = this._serializer10.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker54 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker54 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable55 = this._serializer10.UnpackFrom(subTreeUnpacker54);
                            }
                            finally
                            {
                                if ((subTreeUnpacker54 != null))
                                {
                                    subTreeUnpacker54.Dispose();
                                }
                            }
                        }
                        if ((nullable55 != null))
                        {
                            // Only a non-null array replaces u_exchange.
                            result.u_exchange = nullable55;
                        }
                        continue;
                    }
                    // Handles "u_event_kamepon_sheet" with serializer 9.
                    if ((memberName == "u_event_kamepon_sheet"))
                    {
                        Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[] nullable56 = default(Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable56 = this._serializer9.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker55 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker55 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable56 = this._serializer9.UnpackFrom(subTreeUnpacker55);
                            }
                            finally
                            {
                                if ((subTreeUnpacker55 != null))
                                {
                                    subTreeUnpacker55.Dispose();
                                }
                            }
                        }
                        if ((nullable56 != null))
                        {
                            // Only a non-null array replaces u_event_kamepon_sheet.
                            result.u_event_kamepon_sheet = nullable56;
                        }
                        continue;
                    }
                    // Handles "u_event_kamepon" with serializer 8.
                    if ((memberName == "u_event_kamepon"))
                    {
                        Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[] nullable57 = default(Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable57 = this._serializer8.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker56 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker56 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable57 = this._serializer8.UnpackFrom(subTreeUnpacker56);
                            }
                            finally
                            {
                                if ((subTreeUnpacker56 != null))
                                {
                                    subTreeUnpacker56.Dispose();
                                }
                            }
                        }
                        if ((nullable57 != null))
                        {
                            // Only a non-null array replaces u_event_kamepon.
                            result.u_event_kamepon = nullable57;
                        }
                        continue;
                    }
                    // Handles "u_event" with serializer 7. It matches only the exact key, never
                    // the longer u_event_kamepon names.
                    if ((memberName == "u_event"))
                    {
                        Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[] nullable58 = default(Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable58 = this._serializer7.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker57 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker57 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable58 = this._serializer7.UnpackFrom(subTreeUnpacker57);
                            }
                            finally
                            {
                                if ((subTreeUnpacker57 != null))
                                {
                                    subTreeUnpacker57.Dispose();
                                }
                            }
                        }
                        if ((nullable58 != null))
                        {
                            // Only a non-null array replaces u_event.
                            result.u_event = nullable58;
                        }
                        continue;
                    }
                    // Handles "u_continue", a single UContinueObject decoded by serializer 6.
                    if ((memberName == "u_continue"))
                    {
                        Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject nullable59 = default(Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable59 = this._serializer6.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker58 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker58 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable59 = this._serializer6.UnpackFrom(subTreeUnpacker58);
                            }
                            finally
                            {
                                if ((subTreeUnpacker58 != null))
                                {
                                    subTreeUnpacker58.Dispose();
                                }
                            }
                        }
                        if ((nullable59 != null))
                        {
                            // Only a non-null object replaces u_continue.
                            result.u_continue = nullable59;
                        }
                        continue;
                    }
                    // Handles "u_chara" with serializer 5.
                    if ((memberName == "u_chara"))
                    {
                        Comm.Core.Api.GenericObjects.User.UChara.UCharaObject[] nullable60 = default(Comm.Core.Api.GenericObjects.User.UChara.UCharaObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable60 = this._serializer5.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker59 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker59 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable60 = this._serializer5.UnpackFrom(subTreeUnpacker59);
                            }
                            finally
                            {
                                if ((subTreeUnpacker59 != null))
                                {
                                    subTreeUnpacker59.Dispose();
                                }
                            }
                        }
                        if ((nullable60 != null))
                        {
                            // Only a non-null array replaces u_chara.
                            result.u_chara = nullable60;
                        }
                        continue;
                    }
                    // Handles "u_card_material" with serializer 4.
                    if ((memberName == "u_card_material"))
                    {
                        Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject[] nullable61 = default(Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable61 = this._serializer4.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker60 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker60 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable61 = this._serializer4.UnpackFrom(subTreeUnpacker60);
                            }
                            finally
                            {
                                if ((subTreeUnpacker60 != null))
                                {
                                    subTreeUnpacker60.Dispose();
                                }
                            }
                        }
                        if ((nullable61 != null))
                        {
                            // Only a non-null array replaces u_card_material.
                            result.u_card_material = nullable61;
                        }
                        continue;
                    }
                    // Handles "u_card_intimacy" with serializer 3.
                    if ((memberName == "u_card_intimacy"))
                    {
                        Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject[] nullable62 = default(Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable62 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker61 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker61 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable62 = this._serializer3.UnpackFrom(subTreeUnpacker61);
                            }
                            finally
                            {
                                if ((subTreeUnpacker61 != null))
                                {
                                    subTreeUnpacker61.Dispose();
                                }
                            }
                        }
                        if ((nullable62 != null))
                        {
                            // Only a non-null array replaces u_card_intimacy.
                            result.u_card_intimacy = nullable62;
                        }
                        continue;
                    }
                    // Handles "u_card_album" with serializer 2.
                    if ((memberName == "u_card_album"))
                    {
                        Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject[] nullable63 = default(Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable63 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker62 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker62 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable63 = this._serializer2.UnpackFrom(subTreeUnpacker62);
                            }
                            finally
                            {
                                if ((subTreeUnpacker62 != null))
                                {
                                    subTreeUnpacker62.Dispose();
                                }
                            }
                        }
                        if ((nullable63 != null))
                        {
                            // Only a non-null array replaces u_card_album.
                            result.u_card_album = nullable63;
                        }
                        continue;
                    }
                    // Handles "u_card" with serializer 1. This is the last comparison, so a name
                    // that fails here matches none of the 32 members.
                    if ((memberName == "u_card"))
                    {
                        Comm.Core.Api.GenericObjects.User.UCard.UCardObject[] nullable64 = default(Comm.Core.Api.GenericObjects.User.UCard.UCardObject[]);
                        if ((unpacker.Read() == false))
                        {
                            // The reported index is the pair number i.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            nullable64 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker subTreeUnpacker63 = default(global::MsgPack.Unpacker);
                            subTreeUnpacker63 = unpacker.ReadSubtree();
                            try 
                            {
                                nullable64 = this._serializer1.UnpackFrom(subTreeUnpacker63);
                            }
                            finally
                            {
                                if ((subTreeUnpacker63 != null))
                                {
                                    subTreeUnpacker63.Dispose();
                                }
                            }
                        }
                        if ((nullable64 != null))
                        {
                            // Only a non-null array replaces u_card.
                            result.u_card = nullable64;
                        }
                        // Ends the final branch; like the others, it bypasses the Skip below
                        // because the value has already been read.
                        continue;
                    }
                    // Reached only for a key that matches none of the 32 names. Skip passes over
                    // that key's value, so unknown members are ignored and the next pass of the
                    // loop starts on the next key instead of reading a leftover value as a key.
                    unpacker.Skip();
                }
            }
            // Both branches fill and return the same object. Members the input never mentions, or
            // sends as nil, keep the values ItemSaveInfoObject's constructor gave them.
            return result;
        }
    }
}
