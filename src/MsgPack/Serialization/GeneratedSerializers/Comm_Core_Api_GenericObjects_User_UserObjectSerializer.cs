namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UserObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UserObject>
    {
        private static readonly string[] MemberNames = new string[]
        {
            "birthday", "clear_section_id", "crypted_external_id", "heroine_name", "in_date", "iv",
            "main_tutorial_clear_flag", "main_tutorial_id", "open_id_state", "player_id", "player_name", "public_id",
            "scene_tutorial_id", "self_introduction", "task_rookie_banner_type", "title_id", "title_id2", "transfer_code",
            "u_box", "u_box_history", "u_card", "u_card_album", "u_card_intimacy", "u_card_material",
            "u_chara", "u_continue", "u_deck_battle", "u_deck_favorite", "u_deck_lesson", "u_deck_performance",
            "u_deck_theater", "u_deck_workspot", "u_event", "u_event_kamepon", "u_event_kamepon_sheet", "u_exchange",
            "u_illust_album", "u_item", "u_music", "u_mypage_announce", "u_option", "u_product",
            "u_product_bonus", "u_program", "u_program_etude", "u_program_lesson", "u_program_performance", "u_scout_history",
            "u_scout_limited", "u_status", "u_story_backstage_episode", "u_story_cross_backstage", "u_story_episode", "u_story_event_episode",
            "u_story_program_lesson_episode", "u_task_daily", "u_task_limited", "u_task_rookie", "u_task_weekly", "u_title",
            "u_workspot", "u_workspot_chara"
        };
        
        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        private global::MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
        
        private global::MsgPack.Serialization.MessagePackSerializer<long> _serializer3;
        
        private global::MsgPack.Serialization.MessagePackSerializer<System.Nullable<int>> _serializer4;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UBox.UBoxObject[]> _serializer5;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject[]> _serializer6;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UCard.UCardObject[]> _serializer7;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject[]> _serializer8;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject[]> _serializer9;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject[]> _serializer10;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UChara.UCharaObject[]> _serializer11;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject> _serializer12;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]> _serializer13;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject[]> _serializer14;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[]> _serializer15;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]> _serializer16;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]> _serializer17;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[]> _serializer18;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]> _serializer19;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]> _serializer20;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]> _serializer21;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[]> _serializer22;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]> _serializer23;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject[]> _serializer24;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[]> _serializer25;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject> _serializer26;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject> _serializer27;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject[]> _serializer28;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject[]> _serializer29;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject[]> _serializer30;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject[]> _serializer31;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject[]> _serializer32;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject[]> _serializer33;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject[]> _serializer34;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]> _serializer35;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject> _serializer36;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[]> _serializer37;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject[]> _serializer38;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject[]> _serializer39;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject[]> _serializer40;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[]> _serializer41;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject[]> _serializer42;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject[]> _serializer43;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject[]> _serializer44;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject[]> _serializer45;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[]> _serializer46;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject[]> _serializer47;
        
        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject[]> _serializer48;
        
        public Comm_Core_Api_GenericObjects_User_UserObjectSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<long>(schema3);
            global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<System.Nullable<int>>(schema4);
            global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UBox.UBoxObject[]>(schema5);
            global::MsgPack.Serialization.PolymorphismSchema schema6 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject[]>(schema6);
            global::MsgPack.Serialization.PolymorphismSchema schema7 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema7 = null;
            this._serializer7 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UCard.UCardObject[]>(schema7);
            global::MsgPack.Serialization.PolymorphismSchema schema8 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema8 = null;
            this._serializer8 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject[]>(schema8);
            global::MsgPack.Serialization.PolymorphismSchema schema9 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema9 = null;
            this._serializer9 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject[]>(schema9);
            global::MsgPack.Serialization.PolymorphismSchema schema10 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema10 = null;
            this._serializer10 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject[]>(schema10);
            global::MsgPack.Serialization.PolymorphismSchema schema11 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema11 = null;
            this._serializer11 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UChara.UCharaObject[]>(schema11);
            global::MsgPack.Serialization.PolymorphismSchema schema12 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema12 = null;
            this._serializer12 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>(schema12);
            global::MsgPack.Serialization.PolymorphismSchema schema13 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema13 = null;
            this._serializer13 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]>(schema13);
            global::MsgPack.Serialization.PolymorphismSchema schema14 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema14 = null;
            this._serializer14 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject[]>(schema14);
            global::MsgPack.Serialization.PolymorphismSchema schema15 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema15 = null;
            this._serializer15 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[]>(schema15);
            global::MsgPack.Serialization.PolymorphismSchema schema16 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema16 = null;
            this._serializer16 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]>(schema16);
            global::MsgPack.Serialization.PolymorphismSchema schema17 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema17 = null;
            this._serializer17 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]>(schema17);
            global::MsgPack.Serialization.PolymorphismSchema schema18 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema18 = null;
            this._serializer18 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[]>(schema18);
            global::MsgPack.Serialization.PolymorphismSchema schema19 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema19 = null;
            this._serializer19 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]>(schema19);
            global::MsgPack.Serialization.PolymorphismSchema schema20 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema20 = null;
            this._serializer20 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]>(schema20);
            global::MsgPack.Serialization.PolymorphismSchema schema21 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema21 = null;
            this._serializer21 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]>(schema21);
            global::MsgPack.Serialization.PolymorphismSchema schema22 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema22 = null;
            this._serializer22 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[]>(schema22);
            global::MsgPack.Serialization.PolymorphismSchema schema23 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema23 = null;
            this._serializer23 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]>(schema23);
            global::MsgPack.Serialization.PolymorphismSchema schema24 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema24 = null;
            this._serializer24 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject[]>(schema24);
            global::MsgPack.Serialization.PolymorphismSchema schema25 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema25 = null;
            this._serializer25 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[]>(schema25);
            global::MsgPack.Serialization.PolymorphismSchema schema26 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema26 = null;
            this._serializer26 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>(schema26);
            global::MsgPack.Serialization.PolymorphismSchema schema27 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema27 = null;
            this._serializer27 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>(schema27);
            global::MsgPack.Serialization.PolymorphismSchema schema28 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema28 = null;
            this._serializer28 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject[]>(schema28);
            global::MsgPack.Serialization.PolymorphismSchema schema29 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema29 = null;
            this._serializer29 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject[]>(schema29);
            global::MsgPack.Serialization.PolymorphismSchema schema30 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema30 = null;
            this._serializer30 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject[]>(schema30);
            global::MsgPack.Serialization.PolymorphismSchema schema31 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema31 = null;
            this._serializer31 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject[]>(schema31);
            global::MsgPack.Serialization.PolymorphismSchema schema32 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema32 = null;
            this._serializer32 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject[]>(schema32);
            global::MsgPack.Serialization.PolymorphismSchema schema33 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema33 = null;
            this._serializer33 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject[]>(schema33);
            global::MsgPack.Serialization.PolymorphismSchema schema34 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema34 = null;
            this._serializer34 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject[]>(schema34);
            global::MsgPack.Serialization.PolymorphismSchema schema35 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema35 = null;
            this._serializer35 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]>(schema35);
            global::MsgPack.Serialization.PolymorphismSchema schema36 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema36 = null;
            this._serializer36 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>(schema36);
            global::MsgPack.Serialization.PolymorphismSchema schema37 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema37 = null;
            this._serializer37 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[]>(schema37);
            global::MsgPack.Serialization.PolymorphismSchema schema38 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema38 = null;
            this._serializer38 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject[]>(schema38);
            global::MsgPack.Serialization.PolymorphismSchema schema39 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema39 = null;
            this._serializer39 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject[]>(schema39);
            global::MsgPack.Serialization.PolymorphismSchema schema40 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema40 = null;
            this._serializer40 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject[]>(schema40);
            global::MsgPack.Serialization.PolymorphismSchema schema41 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema41 = null;
            this._serializer41 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[]>(schema41);
            global::MsgPack.Serialization.PolymorphismSchema schema42 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema42 = null;
            this._serializer42 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject[]>(schema42);
            global::MsgPack.Serialization.PolymorphismSchema schema43 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema43 = null;
            this._serializer43 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject[]>(schema43);
            global::MsgPack.Serialization.PolymorphismSchema schema44 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema44 = null;
            this._serializer44 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject[]>(schema44);
            global::MsgPack.Serialization.PolymorphismSchema schema45 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema45 = null;
            this._serializer45 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject[]>(schema45);
            global::MsgPack.Serialization.PolymorphismSchema schema46 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema46 = null;
            this._serializer46 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[]>(schema46);
            global::MsgPack.Serialization.PolymorphismSchema schema47 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema47 = null;
            this._serializer47 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject[]>(schema47);
            global::MsgPack.Serialization.PolymorphismSchema schema48 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema48 = null;
            this._serializer48 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject[]>(schema48);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UserObject objectTree)
        {
            packer.PackMapHeader(62);
            this._serializer0.PackTo(packer, "birthday");
            this._serializer0.PackTo(packer, objectTree.birthday);
            this._serializer0.PackTo(packer, "clear_section_id");
            this._serializer1.PackTo(packer, objectTree.clear_section_id);
            this._serializer0.PackTo(packer, "crypted_external_id");
            this._serializer0.PackTo(packer, objectTree.crypted_external_id);
            this._serializer0.PackTo(packer, "heroine_name");
            this._serializer0.PackTo(packer, objectTree.heroine_name);
            this._serializer0.PackTo(packer, "in_date");
            this._serializer0.PackTo(packer, objectTree.in_date);
            this._serializer0.PackTo(packer, "iv");
            this._serializer0.PackTo(packer, objectTree.iv);
            this._serializer0.PackTo(packer, "main_tutorial_clear_flag");
            this._serializer1.PackTo(packer, objectTree.main_tutorial_clear_flag);
            this._serializer0.PackTo(packer, "main_tutorial_id");
            this._serializer1.PackTo(packer, objectTree.main_tutorial_id);
            this._serializer0.PackTo(packer, "open_id_state");
            this._serializer1.PackTo(packer, objectTree.open_id_state);
            this._serializer0.PackTo(packer, "player_id");
            this._serializer2.PackTo(packer, objectTree.player_id);
            this._serializer0.PackTo(packer, "player_name");
            this._serializer0.PackTo(packer, objectTree.player_name);
            this._serializer0.PackTo(packer, "public_id");
            this._serializer2.PackTo(packer, objectTree.public_id);
            this._serializer0.PackTo(packer, "scene_tutorial_id");
            this._serializer3.PackTo(packer, objectTree.scene_tutorial_id);
            this._serializer0.PackTo(packer, "self_introduction");
            this._serializer0.PackTo(packer, objectTree.self_introduction);
            this._serializer0.PackTo(packer, "task_rookie_banner_type");
            this._serializer1.PackTo(packer, objectTree.task_rookie_banner_type);
            this._serializer0.PackTo(packer, "title_id");
            this._serializer1.PackTo(packer, objectTree.title_id);
            this._serializer0.PackTo(packer, "title_id2");
            this._serializer4.PackTo(packer, objectTree.title_id2);
            this._serializer0.PackTo(packer, "transfer_code");
            this._serializer0.PackTo(packer, objectTree.transfer_code);
            this._serializer0.PackTo(packer, "u_box");
            this._serializer5.PackTo(packer, objectTree.u_box);
            this._serializer0.PackTo(packer, "u_box_history");
            this._serializer6.PackTo(packer, objectTree.u_box_history);
            this._serializer0.PackTo(packer, "u_card");
            this._serializer7.PackTo(packer, objectTree.u_card);
            this._serializer0.PackTo(packer, "u_card_album");
            this._serializer8.PackTo(packer, objectTree.u_card_album);
            this._serializer0.PackTo(packer, "u_card_intimacy");
            this._serializer9.PackTo(packer, objectTree.u_card_intimacy);
            this._serializer0.PackTo(packer, "u_card_material");
            this._serializer10.PackTo(packer, objectTree.u_card_material);
            this._serializer0.PackTo(packer, "u_chara");
            this._serializer11.PackTo(packer, objectTree.u_chara);
            this._serializer0.PackTo(packer, "u_continue");
            this._serializer12.PackTo(packer, objectTree.u_continue);
            this._serializer0.PackTo(packer, "u_deck_battle");
            this._serializer13.PackTo(packer, objectTree.u_deck_battle);
            this._serializer0.PackTo(packer, "u_deck_favorite");
            this._serializer14.PackTo(packer, objectTree.u_deck_favorite);
            this._serializer0.PackTo(packer, "u_deck_lesson");
            this._serializer15.PackTo(packer, objectTree.u_deck_lesson);
            this._serializer0.PackTo(packer, "u_deck_performance");
            this._serializer16.PackTo(packer, objectTree.u_deck_performance);
            this._serializer0.PackTo(packer, "u_deck_theater");
            this._serializer17.PackTo(packer, objectTree.u_deck_theater);
            this._serializer0.PackTo(packer, "u_deck_workspot");
            this._serializer18.PackTo(packer, objectTree.u_deck_workspot);
            this._serializer0.PackTo(packer, "u_event");
            this._serializer19.PackTo(packer, objectTree.u_event);
            this._serializer0.PackTo(packer, "u_event_kamepon");
            this._serializer20.PackTo(packer, objectTree.u_event_kamepon);
            this._serializer0.PackTo(packer, "u_event_kamepon_sheet");
            this._serializer21.PackTo(packer, objectTree.u_event_kamepon_sheet);
            this._serializer0.PackTo(packer, "u_exchange");
            this._serializer22.PackTo(packer, objectTree.u_exchange);
            this._serializer0.PackTo(packer, "u_illust_album");
            this._serializer23.PackTo(packer, objectTree.u_illust_album);
            this._serializer0.PackTo(packer, "u_item");
            this._serializer24.PackTo(packer, objectTree.u_item);
            this._serializer0.PackTo(packer, "u_music");
            this._serializer25.PackTo(packer, objectTree.u_music);
            this._serializer0.PackTo(packer, "u_mypage_announce");
            this._serializer26.PackTo(packer, objectTree.u_mypage_announce);
            this._serializer0.PackTo(packer, "u_option");
            this._serializer27.PackTo(packer, objectTree.u_option);
            this._serializer0.PackTo(packer, "u_product");
            this._serializer28.PackTo(packer, objectTree.u_product);
            this._serializer0.PackTo(packer, "u_product_bonus");
            this._serializer29.PackTo(packer, objectTree.u_product_bonus);
            this._serializer0.PackTo(packer, "u_program");
            this._serializer30.PackTo(packer, objectTree.u_program);
            this._serializer0.PackTo(packer, "u_program_etude");
            this._serializer31.PackTo(packer, objectTree.u_program_etude);
            this._serializer0.PackTo(packer, "u_program_lesson");
            this._serializer32.PackTo(packer, objectTree.u_program_lesson);
            this._serializer0.PackTo(packer, "u_program_performance");
            this._serializer33.PackTo(packer, objectTree.u_program_performance);
            this._serializer0.PackTo(packer, "u_scout_history");
            this._serializer34.PackTo(packer, objectTree.u_scout_history);
            this._serializer0.PackTo(packer, "u_scout_limited");
            this._serializer35.PackTo(packer, objectTree.u_scout_limited);
            this._serializer0.PackTo(packer, "u_status");
            this._serializer36.PackTo(packer, objectTree.u_status);
            this._serializer0.PackTo(packer, "u_story_backstage_episode");
            this._serializer37.PackTo(packer, objectTree.u_story_backstage_episode);
            this._serializer0.PackTo(packer, "u_story_cross_backstage");
            this._serializer38.PackTo(packer, objectTree.u_story_cross_backstage);
            this._serializer0.PackTo(packer, "u_story_episode");
            this._serializer39.PackTo(packer, objectTree.u_story_episode);
            this._serializer0.PackTo(packer, "u_story_event_episode");
            this._serializer40.PackTo(packer, objectTree.u_story_event_episode);
            this._serializer0.PackTo(packer, "u_story_program_lesson_episode");
            this._serializer41.PackTo(packer, objectTree.u_story_program_lesson_episode);
            this._serializer0.PackTo(packer, "u_task_daily");
            this._serializer42.PackTo(packer, objectTree.u_task_daily);
            this._serializer0.PackTo(packer, "u_task_limited");
            this._serializer43.PackTo(packer, objectTree.u_task_limited);
            this._serializer0.PackTo(packer, "u_task_rookie");
            this._serializer44.PackTo(packer, objectTree.u_task_rookie);
            this._serializer0.PackTo(packer, "u_task_weekly");
            this._serializer45.PackTo(packer, objectTree.u_task_weekly);
            this._serializer0.PackTo(packer, "u_title");
            this._serializer46.PackTo(packer, objectTree.u_title);
            this._serializer0.PackTo(packer, "u_workspot");
            this._serializer47.PackTo(packer, objectTree.u_workspot);
            this._serializer0.PackTo(packer, "u_workspot_chara");
            this._serializer48.PackTo(packer, objectTree.u_workspot_chara);
        }
        
        protected override global::Comm.Core.Api.GenericObjects.User.UserObject UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Comm.Core.Api.GenericObjects.User.UserObject result = new global::Comm.Core.Api.GenericObjects.User.UserObject();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpacked0 = 0; (unpacked0 < itemsCount0) && (unpacked0 < MemberNames.Length); unpacked0 = (unpacked0 + 1))
                {
                    this.UnpackMember(unpacker, result, MemberNames[unpacked0], unpacked0);
                }
            }
            else
            {
                int unpacking0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int unpackHelper0 = 0; (unpackHelper0 < unpacking0); unpackHelper0 = (unpackHelper0 + 1))
                {
                    string key0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UserObject), "MemberName");
                    if ((key0 == null))
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    this.UnpackMember(unpacker, result, key0, unpackHelper0);
                }
            }
            return result;
        }
        
        private void UnpackMember(global::MsgPack.Unpacker unpacker, global::Comm.Core.Api.GenericObjects.User.UserObject result, string key, int index)
        {
            switch (key)
            {
                case "birthday":
                    {
                        string value = UnpackString(unpacker, "birthday");
                        if ((value != null)) { result.birthday = value; }
                        break;
                    }
                case "clear_section_id":
                    {
                        global::System.Nullable<int> value = UnpackInt32(unpacker, "Int32 clear_section_id");
                        if (value.HasValue) { result.clear_section_id = value.Value; }
                        break;
                    }
                case "crypted_external_id":
                    {
                        string value = UnpackString(unpacker, "crypted_external_id");
                        if ((value != null)) { result.crypted_external_id = value; }
                        break;
                    }
                case "heroine_name":
                    {
                        string value = UnpackString(unpacker, "heroine_name");
                        if ((value != null)) { result.heroine_name = value; }
                        break;
                    }
                case "in_date":
                    {
                        string value = UnpackString(unpacker, "in_date");
                        if ((value != null)) { result.in_date = value; }
                        break;
                    }
                case "iv":
                    {
                        string value = UnpackString(unpacker, "iv");
                        if ((value != null)) { result.iv = value; }
                        break;
                    }
                case "main_tutorial_clear_flag":
                    {
                        global::System.Nullable<int> value = UnpackInt32(unpacker, "Int32 main_tutorial_clear_flag");
                        if (value.HasValue) { result.main_tutorial_clear_flag = value.Value; }
                        break;
                    }
                case "main_tutorial_id":
                    {
                        global::System.Nullable<int> value = UnpackInt32(unpacker, "Int32 main_tutorial_id");
                        if (value.HasValue) { result.main_tutorial_id = value.Value; }
                        break;
                    }
                case "open_id_state":
                    {
                        global::System.Nullable<int> value = UnpackInt32(unpacker, "Int32 open_id_state");
                        if (value.HasValue) { result.open_id_state = value.Value; }
                        break;
                    }
                case "player_id":
                    {
                        global::System.Nullable<uint> value = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UserObject), "UInt32 player_id");
                        if (value.HasValue) { result.player_id = value.Value; }
                        break;
                    }
                case "player_name":
                    {
                        string value = UnpackString(unpacker, "player_name");
                        if ((value != null)) { result.player_name = value; }
                        break;
                    }
                case "public_id":
                    {
                        global::System.Nullable<uint> value = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UserObject), "UInt32 public_id");
                        if (value.HasValue) { result.public_id = value.Value; }
                        break;
                    }
                case "scene_tutorial_id":
                    {
                        global::System.Nullable<long> value = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UserObject), "Int64 scene_tutorial_id");
                        if (value.HasValue) { result.scene_tutorial_id = value.Value; }
                        break;
                    }
                case "self_introduction":
                    {
                        string value = UnpackString(unpacker, "self_introduction");
                        if ((value != null)) { result.self_introduction = value; }
                        break;
                    }
                case "task_rookie_banner_type":
                    {
                        global::System.Nullable<int> value = UnpackInt32(unpacker, "Int32 task_rookie_banner_type");
                        if (value.HasValue) { result.task_rookie_banner_type = value.Value; }
                        break;
                    }
                case "title_id":
                    {
                        global::System.Nullable<int> value = UnpackInt32(unpacker, "Int32 title_id");
                        if (value.HasValue) { result.title_id = value.Value; }
                        break;
                    }
                case "title_id2":
                    {
                        global::System.Nullable<int> value = UnpackInt32(unpacker, "System.Nullable`1[System.Int32] title_id2");
                        if (value.HasValue) { result.title_id2 = value; }
                        break;
                    }
                case "transfer_code":
                    {
                        string value = UnpackString(unpacker, "transfer_code");
                        if ((value != null)) { result.transfer_code = value; }
                        break;
                    }
                case "u_box":
                    {
                        var value = UnpackChild(unpacker, this._serializer5, index);
                        if ((value != null)) { result.u_box = value; }
                        break;
                    }
                case "u_box_history":
                    {
                        var value = UnpackChild(unpacker, this._serializer6, index);
                        if ((value != null)) { result.u_box_history = value; }
                        break;
                    }
                case "u_card":
                    {
                        var value = UnpackChild(unpacker, this._serializer7, index);
                        if ((value != null)) { result.u_card = value; }
                        break;
                    }
                case "u_card_album":
                    {
                        var value = UnpackChild(unpacker, this._serializer8, index);
                        if ((value != null)) { result.u_card_album = value; }
                        break;
                    }
                case "u_card_intimacy":
                    {
                        var value = UnpackChild(unpacker, this._serializer9, index);
                        if ((value != null)) { result.u_card_intimacy = value; }
                        break;
                    }
                case "u_card_material":
                    {
                        var value = UnpackChild(unpacker, this._serializer10, index);
                        if ((value != null)) { result.u_card_material = value; }
                        break;
                    }
                case "u_chara":
                    {
                        var value = UnpackChild(unpacker, this._serializer11, index);
                        if ((value != null)) { result.u_chara = value; }
                        break;
                    }
                case "u_continue":
                    {
                        var value = UnpackChild(unpacker, this._serializer12, index);
                        if ((value != null)) { result.u_continue = value; }
                        break;
                    }
                case "u_deck_battle":
                    {
                        var value = UnpackChild(unpacker, this._serializer13, index);
                        if ((value != null)) { result.u_deck_battle = value; }
                        break;
                    }
                case "u_deck_favorite":
                    {
                        var value = UnpackChild(unpacker, this._serializer14, index);
                        if ((value != null)) { result.u_deck_favorite = value; }
                        break;
                    }
                case "u_deck_lesson":
                    {
                        var value = UnpackChild(unpacker, this._serializer15, index);
                        if ((value != null)) { result.u_deck_lesson = value; }
                        break;
                    }
                case "u_deck_performance":
                    {
                        var value = UnpackChild(unpacker, this._serializer16, index);
                        if ((value != null)) { result.u_deck_performance = value; }
                        break;
                    }
                case "u_deck_theater":
                    {
                        var value = UnpackChild(unpacker, this._serializer17, index);
                        if ((value != null)) { result.u_deck_theater = value; }
                        break;
                    }
                case "u_deck_workspot":
                    {
                        var value = UnpackChild(unpacker, this._serializer18, index);
                        if ((value != null)) { result.u_deck_workspot = value; }
                        break;
                    }
                case "u_event":
                    {
                        var value = UnpackChild(unpacker, this._serializer19, index);
                        if ((value != null)) { result.u_event = value; }
                        break;
                    }
                case "u_event_kamepon":
                    {
                        var value = UnpackChild(unpacker, this._serializer20, index);
                        if ((value != null)) { result.u_event_kamepon = value; }
                        break;
                    }
                case "u_event_kamepon_sheet":
                    {
                        var value = UnpackChild(unpacker, this._serializer21, index);
                        if ((value != null)) { result.u_event_kamepon_sheet = value; }
                        break;
                    }
                case "u_exchange":
                    {
                        var value = UnpackChild(unpacker, this._serializer22, index);
                        if ((value != null)) { result.u_exchange = value; }
                        break;
                    }
                case "u_illust_album":
                    {
                        var value = UnpackChild(unpacker, this._serializer23, index);
                        if ((value != null)) { result.u_illust_album = value; }
                        break;
                    }
                case "u_item":
                    {
                        var value = UnpackChild(unpacker, this._serializer24, index);
                        if ((value != null)) { result.u_item = value; }
                        break;
                    }
                case "u_music":
                    {
                        var value = UnpackChild(unpacker, this._serializer25, index);
                        if ((value != null)) { result.u_music = value; }
                        break;
                    }
                case "u_mypage_announce":
                    {
                        var value = UnpackChild(unpacker, this._serializer26, index);
                        if ((value != null)) { result.u_mypage_announce = value; }
                        break;
                    }
                case "u_option":
                    {
                        var value = UnpackChild(unpacker, this._serializer27, index);
                        if ((value != null)) { result.u_option = value; }
                        break;
                    }
                case "u_product":
                    {
                        var value = UnpackChild(unpacker, this._serializer28, index);
                        if ((value != null)) { result.u_product = value; }
                        break;
                    }
                case "u_product_bonus":
                    {
                        var value = UnpackChild(unpacker, this._serializer29, index);
                        if ((value != null)) { result.u_product_bonus = value; }
                        break;
                    }
                case "u_program":
                    {
                        var value = UnpackChild(unpacker, this._serializer30, index);
                        if ((value != null)) { result.u_program = value; }
                        break;
                    }
                case "u_program_etude":
                    {
                        var value = UnpackChild(unpacker, this._serializer31, index);
                        if ((value != null)) { result.u_program_etude = value; }
                        break;
                    }
                case "u_program_lesson":
                    {
                        var value = UnpackChild(unpacker, this._serializer32, index);
                        if ((value != null)) { result.u_program_lesson = value; }
                        break;
                    }
                case "u_program_performance":
                    {
                        var value = UnpackChild(unpacker, this._serializer33, index);
                        if ((value != null)) { result.u_program_performance = value; }
                        break;
                    }
                case "u_scout_history":
                    {
                        var value = UnpackChild(unpacker, this._serializer34, index);
                        if ((value != null)) { result.u_scout_history = value; }
                        break;
                    }
                case "u_scout_limited":
                    {
                        var value = UnpackChild(unpacker, this._serializer35, index);
                        if ((value != null)) { result.u_scout_limited = value; }
                        break;
                    }
                case "u_status":
                    {
                        var value = UnpackChild(unpacker, this._serializer36, index);
                        if ((value != null)) { result.u_status = value; }
                        break;
                    }
                case "u_story_backstage_episode":
                    {
                        var value = UnpackChild(unpacker, this._serializer37, index);
                        if ((value != null)) { result.u_story_backstage_episode = value; }
                        break;
                    }
                case "u_story_cross_backstage":
                    {
                        var value = UnpackChild(unpacker, this._serializer38, index);
                        if ((value != null)) { result.u_story_cross_backstage = value; }
                        break;
                    }
                case "u_story_episode":
                    {
                        var value = UnpackChild(unpacker, this._serializer39, index);
                        if ((value != null)) { result.u_story_episode = value; }
                        break;
                    }
                case "u_story_event_episode":
                    {
                        var value = UnpackChild(unpacker, this._serializer40, index);
                        if ((value != null)) { result.u_story_event_episode = value; }
                        break;
                    }
                case "u_story_program_lesson_episode":
                    {
                        var value = UnpackChild(unpacker, this._serializer41, index);
                        if ((value != null)) { result.u_story_program_lesson_episode = value; }
                        break;
                    }
                case "u_task_daily":
                    {
                        var value = UnpackChild(unpacker, this._serializer42, index);
                        if ((value != null)) { result.u_task_daily = value; }
                        break;
                    }
                case "u_task_limited":
                    {
                        var value = UnpackChild(unpacker, this._serializer43, index);
                        if ((value != null)) { result.u_task_limited = value; }
                        break;
                    }
                case "u_task_rookie":
                    {
                        var value = UnpackChild(unpacker, this._serializer44, index);
                        if ((value != null)) { result.u_task_rookie = value; }
                        break;
                    }
                case "u_task_weekly":
                    {
                        var value = UnpackChild(unpacker, this._serializer45, index);
                        if ((value != null)) { result.u_task_weekly = value; }
                        break;
                    }
                case "u_title":
                    {
                        var value = UnpackChild(unpacker, this._serializer46, index);
                        if ((value != null)) { result.u_title = value; }
                        break;
                    }
                case "u_workspot":
                    {
                        var value = UnpackChild(unpacker, this._serializer47, index);
                        if ((value != null)) { result.u_workspot = value; }
                        break;
                    }
                case "u_workspot_chara":
                    {
                        var value = UnpackChild(unpacker, this._serializer48, index);
                        if ((value != null)) { result.u_workspot_chara = value; }
                        break;
                    }
                default:
                    {
                        unpacker.Skip();
                        break;
                    }
            }
        }
        
        private static string UnpackString(global::MsgPack.Unpacker unpacker, string memberName)
        {
            return global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UserObject), "System.String " + memberName);
        }
        
        private static global::System.Nullable<int> UnpackInt32(global::MsgPack.Unpacker unpacker, string memberDescription)
        {
            return global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.GenericObjects.User.UserObject), memberDescription);
        }
        
        private static T UnpackChild<T>(global::MsgPack.Unpacker unpacker, global::MsgPack.Serialization.MessagePackSerializer<T> serializer, int index)
        {
            if ((!unpacker.Read()))
            {
                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(index);
            }
            if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader))
            {
                return serializer.UnpackFrom(unpacker);
            }
            global::MsgPack.Unpacker subTreeUnpacker = unpacker.ReadSubtree();
            try
            {
                return serializer.UnpackFrom(subTreeUnpacker);
            }
            finally
            {
                if (((object)subTreeUnpacker != null))
                {
                    subTreeUnpacker.Dispose();
                }
            }
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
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
