using System;
using Comm.Core.Api.GenericObjects.Master;
using MsgPack;
using MsgPack.Serialization;

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class Comm_Core_Api_GenericObjects_Master_MasterObjectSerializer : MessagePackSerializer<MasterObject>
    {
        private MessagePackSerializer<string> _stringSerializer;
        private MessagePackSerializer<int> _int32Serializer;
        private MessagePackSerializer<MCampaign.MCampaignObject[]> _campaignSerializer;
        private MessagePackSerializer<MCard.MCardObject[]> _cardSerializer;
        private MessagePackSerializer<MChara.MCharaObject[]> _charaSerializer;
        private MessagePackSerializer<MEtudeEmotion.MEtudeEmotionObject[]> _etudeEmotionSerializer;
        private MessagePackSerializer<MEvent.MEventObject[]> _eventSerializer;
        private MessagePackSerializer<MEventBoostCard.MEventBoostCardObject[]> _eventBoostCardSerializer;
        private MessagePackSerializer<MEventKamepon.MEventKameponObject[]> _eventKameponSerializer;
        private MessagePackSerializer<MEventKameponSheet.MEventKameponSheetObject[]> _eventKameponSheetSerializer;
        private MessagePackSerializer<MEventPointLoopReward.MEventPointLoopRewardObject[]> _eventPointLoopRewardSerializer;
        private MessagePackSerializer<MEventPointReward.MEventPointRewardObject[]> _eventPointRewardSerializer;
        private MessagePackSerializer<MEventRankingReward.MEventRankingRewardObject[]> _eventRankingRewardSerializer;
        private MessagePackSerializer<MExchange.MExchangeObject[]> _exchangeSerializer;
        private MessagePackSerializer<MIllustAlbum.MIllustAlbumObject[]> _illustAlbumSerializer;
        private MessagePackSerializer<MItem.MItemObject[]> _itemSerializer;
        private MessagePackSerializer<MMusic.MMusicObject[]> _musicSerializer;
        private MessagePackSerializer<MMypageBanner.MMypageBannerObject[]> _mypageBannerSerializer;
        private MessagePackSerializer<MPlayerRank.MPlayerRankObject[]> _playerRankSerializer;
        private MessagePackSerializer<MProduct.MProductObject[]> _productSerializer;
        private MessagePackSerializer<MProductBonus.MProductBonusObject[]> _productBonusSerializer;
        private MessagePackSerializer<MProgram.MProgramObject[]> _programSerializer;
        private MessagePackSerializer<MProgramEtude.MProgramEtudeObject[]> _programEtudeSerializer;
        private MessagePackSerializer<MProgramLesson.MProgramLessonObject[]> _programLessonSerializer;
        private MessagePackSerializer<MProgramLessonMission.MProgramLessonMissionObject[]> _programLessonMissionSerializer;
        private MessagePackSerializer<MProgramPerformance.MProgramPerformanceObject[]> _programPerformanceSerializer;
        private MessagePackSerializer<MProgramTheater.MProgramTheaterObject[]> _programTheaterSerializer;
        private MessagePackSerializer<MScout.MScoutObject[]> _scoutSerializer;
        private MessagePackSerializer<MSkillAdlib.MSkillAdlibObject[]> _skillAdlibSerializer;
        private MessagePackSerializer<MSkillLink.MSkillLinkObject[]> _skillLinkSerializer;
        private MessagePackSerializer<MSkillLinkSpecial.MSkillLinkSpecialObject[]> _skillLinkSpecialSerializer;
        private MessagePackSerializer<MSkillStar.MSkillStarObject[]> _skillStarSerializer;
        private MessagePackSerializer<MStoryAct.MStoryActObject[]> _storyActSerializer;
        private MessagePackSerializer<MStoryBackstage.MStoryBackstageObject[]> _storyBackstageSerializer;
        private MessagePackSerializer<MStoryBackstageEpisode.MStoryBackstageEpisodeObject[]> _storyBackstageEpisodeSerializer;
        private MessagePackSerializer<MStoryCrossBackstage.MStoryCrossBackstageObject[]> _storyCrossBackstageSerializer;
        private MessagePackSerializer<MStoryEpisode.MStoryEpisodeObject[]> _storyEpisodeSerializer;
        private MessagePackSerializer<MStoryEvent.MStoryEventObject[]> _storyEventSerializer;
        private MessagePackSerializer<MStoryEventEpisode.MStoryEventEpisodeObject[]> _storyEventEpisodeSerializer;
        private MessagePackSerializer<MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject[]> _storyProgramLessonEpisodeSerializer;
        private MessagePackSerializer<MTaskDaily.MTaskDailyObject[]> _taskDailySerializer;
        private MessagePackSerializer<MTaskLimited.MTaskLimitedObject[]> _taskLimitedSerializer;
        private MessagePackSerializer<MTaskRookie.MTaskRookieObject[]> _taskRookieSerializer;
        private MessagePackSerializer<MTaskWeekly.MTaskWeeklyObject[]> _taskWeeklySerializer;
        private MessagePackSerializer<MTitle.MTitleObject[]> _titleSerializer;
        private MessagePackSerializer<MTitleBackground.MTitleBackgroundObject[]> _titleBackgroundSerializer;
        private MessagePackSerializer<MWorkspot.MWorkspotObject[]> _workspotSerializer;

        public Comm_Core_Api_GenericObjects_Master_MasterObjectSerializer(SerializationContext context) : base(context)
        {
            _stringSerializer = context.GetSerializer<string>(null);
            _int32Serializer = context.GetSerializer<int>(null);
            _campaignSerializer = context.GetSerializer<MCampaign.MCampaignObject[]>(null);
            _cardSerializer = context.GetSerializer<MCard.MCardObject[]>(null);
            _charaSerializer = context.GetSerializer<MChara.MCharaObject[]>(null);
            _etudeEmotionSerializer = context.GetSerializer<MEtudeEmotion.MEtudeEmotionObject[]>(null);
            _eventSerializer = context.GetSerializer<MEvent.MEventObject[]>(null);
            _eventBoostCardSerializer = context.GetSerializer<MEventBoostCard.MEventBoostCardObject[]>(null);
            _eventKameponSerializer = context.GetSerializer<MEventKamepon.MEventKameponObject[]>(null);
            _eventKameponSheetSerializer = context.GetSerializer<MEventKameponSheet.MEventKameponSheetObject[]>(null);
            _eventPointLoopRewardSerializer = context.GetSerializer<MEventPointLoopReward.MEventPointLoopRewardObject[]>(null);
            _eventPointRewardSerializer = context.GetSerializer<MEventPointReward.MEventPointRewardObject[]>(null);
            _eventRankingRewardSerializer = context.GetSerializer<MEventRankingReward.MEventRankingRewardObject[]>(null);
            _exchangeSerializer = context.GetSerializer<MExchange.MExchangeObject[]>(null);
            _illustAlbumSerializer = context.GetSerializer<MIllustAlbum.MIllustAlbumObject[]>(null);
            _itemSerializer = context.GetSerializer<MItem.MItemObject[]>(null);
            _musicSerializer = context.GetSerializer<MMusic.MMusicObject[]>(null);
            _mypageBannerSerializer = context.GetSerializer<MMypageBanner.MMypageBannerObject[]>(null);
            _playerRankSerializer = context.GetSerializer<MPlayerRank.MPlayerRankObject[]>(null);
            _productSerializer = context.GetSerializer<MProduct.MProductObject[]>(null);
            _productBonusSerializer = context.GetSerializer<MProductBonus.MProductBonusObject[]>(null);
            _programSerializer = context.GetSerializer<MProgram.MProgramObject[]>(null);
            _programEtudeSerializer = context.GetSerializer<MProgramEtude.MProgramEtudeObject[]>(null);
            _programLessonSerializer = context.GetSerializer<MProgramLesson.MProgramLessonObject[]>(null);
            _programLessonMissionSerializer = context.GetSerializer<MProgramLessonMission.MProgramLessonMissionObject[]>(null);
            _programPerformanceSerializer = context.GetSerializer<MProgramPerformance.MProgramPerformanceObject[]>(null);
            _programTheaterSerializer = context.GetSerializer<MProgramTheater.MProgramTheaterObject[]>(null);
            _scoutSerializer = context.GetSerializer<MScout.MScoutObject[]>(null);
            _skillAdlibSerializer = context.GetSerializer<MSkillAdlib.MSkillAdlibObject[]>(null);
            _skillLinkSerializer = context.GetSerializer<MSkillLink.MSkillLinkObject[]>(null);
            _skillLinkSpecialSerializer = context.GetSerializer<MSkillLinkSpecial.MSkillLinkSpecialObject[]>(null);
            _skillStarSerializer = context.GetSerializer<MSkillStar.MSkillStarObject[]>(null);
            _storyActSerializer = context.GetSerializer<MStoryAct.MStoryActObject[]>(null);
            _storyBackstageSerializer = context.GetSerializer<MStoryBackstage.MStoryBackstageObject[]>(null);
            _storyBackstageEpisodeSerializer = context.GetSerializer<MStoryBackstageEpisode.MStoryBackstageEpisodeObject[]>(null);
            _storyCrossBackstageSerializer = context.GetSerializer<MStoryCrossBackstage.MStoryCrossBackstageObject[]>(null);
            _storyEpisodeSerializer = context.GetSerializer<MStoryEpisode.MStoryEpisodeObject[]>(null);
            _storyEventSerializer = context.GetSerializer<MStoryEvent.MStoryEventObject[]>(null);
            _storyEventEpisodeSerializer = context.GetSerializer<MStoryEventEpisode.MStoryEventEpisodeObject[]>(null);
            _storyProgramLessonEpisodeSerializer = context.GetSerializer<MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject[]>(null);
            _taskDailySerializer = context.GetSerializer<MTaskDaily.MTaskDailyObject[]>(null);
            _taskLimitedSerializer = context.GetSerializer<MTaskLimited.MTaskLimitedObject[]>(null);
            _taskRookieSerializer = context.GetSerializer<MTaskRookie.MTaskRookieObject[]>(null);
            _taskWeeklySerializer = context.GetSerializer<MTaskWeekly.MTaskWeeklyObject[]>(null);
            _titleSerializer = context.GetSerializer<MTitle.MTitleObject[]>(null);
            _titleBackgroundSerializer = context.GetSerializer<MTitleBackground.MTitleBackgroundObject[]>(null);
            _workspotSerializer = context.GetSerializer<MWorkspot.MWorkspotObject[]>(null);
        }

        protected override void PackToCore(Packer packer, MasterObject objectTree)
        {
            packer.PackMapHeader(48);
            PackMember(packer, "basic_revision", _int32Serializer, objectTree.basic_revision);
            PackMember(packer, "low_revision_flag", _int32Serializer, objectTree.low_revision_flag);
            PackMember(packer, "m_campaign", _campaignSerializer, objectTree.m_campaign);
            PackMember(packer, "m_card", _cardSerializer, objectTree.m_card);
            PackMember(packer, "m_chara", _charaSerializer, objectTree.m_chara);
            PackMember(packer, "m_etude_emotion", _etudeEmotionSerializer, objectTree.m_etude_emotion);
            PackMember(packer, "m_event", _eventSerializer, objectTree.m_event);
            PackMember(packer, "m_event_boost_card", _eventBoostCardSerializer, objectTree.m_event_boost_card);
            PackMember(packer, "m_event_kamepon", _eventKameponSerializer, objectTree.m_event_kamepon);
            PackMember(packer, "m_event_kamepon_sheet", _eventKameponSheetSerializer, objectTree.m_event_kamepon_sheet);
            PackMember(packer, "m_event_point_loop_reward", _eventPointLoopRewardSerializer, objectTree.m_event_point_loop_reward);
            PackMember(packer, "m_event_point_reward", _eventPointRewardSerializer, objectTree.m_event_point_reward);
            PackMember(packer, "m_event_ranking_reward", _eventRankingRewardSerializer, objectTree.m_event_ranking_reward);
            PackMember(packer, "m_exchange", _exchangeSerializer, objectTree.m_exchange);
            PackMember(packer, "m_illust_album", _illustAlbumSerializer, objectTree.m_illust_album);
            PackMember(packer, "m_item", _itemSerializer, objectTree.m_item);
            PackMember(packer, "m_music", _musicSerializer, objectTree.m_music);
            PackMember(packer, "m_mypage_banner", _mypageBannerSerializer, objectTree.m_mypage_banner);
            PackMember(packer, "m_player_rank", _playerRankSerializer, objectTree.m_player_rank);
            PackMember(packer, "m_product", _productSerializer, objectTree.m_product);
            PackMember(packer, "m_product_bonus", _productBonusSerializer, objectTree.m_product_bonus);
            PackMember(packer, "m_program", _programSerializer, objectTree.m_program);
            PackMember(packer, "m_program_etude", _programEtudeSerializer, objectTree.m_program_etude);
            PackMember(packer, "m_program_lesson", _programLessonSerializer, objectTree.m_program_lesson);
            PackMember(packer, "m_program_lesson_mission", _programLessonMissionSerializer, objectTree.m_program_lesson_mission);
            PackMember(packer, "m_program_performance", _programPerformanceSerializer, objectTree.m_program_performance);
            PackMember(packer, "m_program_theater", _programTheaterSerializer, objectTree.m_program_theater);
            PackMember(packer, "m_scout", _scoutSerializer, objectTree.m_scout);
            PackMember(packer, "m_skill_adlib", _skillAdlibSerializer, objectTree.m_skill_adlib);
            PackMember(packer, "m_skill_link", _skillLinkSerializer, objectTree.m_skill_link);
            PackMember(packer, "m_skill_link_special", _skillLinkSpecialSerializer, objectTree.m_skill_link_special);
            PackMember(packer, "m_skill_star", _skillStarSerializer, objectTree.m_skill_star);
            PackMember(packer, "m_story_act", _storyActSerializer, objectTree.m_story_act);
            PackMember(packer, "m_story_backstage", _storyBackstageSerializer, objectTree.m_story_backstage);
            PackMember(packer, "m_story_backstage_episode", _storyBackstageEpisodeSerializer, objectTree.m_story_backstage_episode);
            PackMember(packer, "m_story_cross_backstage", _storyCrossBackstageSerializer, objectTree.m_story_cross_backstage);
            PackMember(packer, "m_story_episode", _storyEpisodeSerializer, objectTree.m_story_episode);
            PackMember(packer, "m_story_event", _storyEventSerializer, objectTree.m_story_event);
            PackMember(packer, "m_story_event_episode", _storyEventEpisodeSerializer, objectTree.m_story_event_episode);
            PackMember(packer, "m_story_program_lesson_episode", _storyProgramLessonEpisodeSerializer, objectTree.m_story_program_lesson_episode);
            PackMember(packer, "m_task_daily", _taskDailySerializer, objectTree.m_task_daily);
            PackMember(packer, "m_task_limited", _taskLimitedSerializer, objectTree.m_task_limited);
            PackMember(packer, "m_task_rookie", _taskRookieSerializer, objectTree.m_task_rookie);
            PackMember(packer, "m_task_weekly", _taskWeeklySerializer, objectTree.m_task_weekly);
            PackMember(packer, "m_title", _titleSerializer, objectTree.m_title);
            PackMember(packer, "m_title_background", _titleBackgroundSerializer, objectTree.m_title_background);
            PackMember(packer, "m_workspot", _workspotSerializer, objectTree.m_workspot);
            PackMember(packer, "manifesto_revision_flag", _int32Serializer, objectTree.manifesto_revision_flag);
        }

        protected override MasterObject UnpackFromCore(Unpacker unpacker)
        {
            MasterObject result = new MasterObject();
            if (unpacker.IsArrayHeader)
            {
                UnpackFromArray(unpacker, result);
            }
            else
            {
                UnpackFromMap(unpacker, result);
            }
            return result;
        }

        private void UnpackFromArray(Unpacker unpacker, MasterObject result)
        {
            int count = UnpackHelpers.GetItemsCount(unpacker);
            int? value;

            if (0 < count)
            {
                value = UnpackInt32(unpacker, "Int32 basic_revision");
                if (value.HasValue) result.basic_revision = value.Value;
            }
            if (1 < count)
            {
                value = UnpackInt32(unpacker, "Int32 low_revision_flag");
                if (value.HasValue) result.low_revision_flag = value.Value;
            }
            if (2 < count) result.m_campaign = UnpackMember(unpacker, _campaignSerializer, 2) ?? result.m_campaign;
            if (3 < count) result.m_card = UnpackMember(unpacker, _cardSerializer, 3) ?? result.m_card;
            if (4 < count) result.m_chara = UnpackMember(unpacker, _charaSerializer, 4) ?? result.m_chara;
            if (5 < count) result.m_etude_emotion = UnpackMember(unpacker, _etudeEmotionSerializer, 5) ?? result.m_etude_emotion;
            if (6 < count) result.m_event = UnpackMember(unpacker, _eventSerializer, 6) ?? result.m_event;
            if (7 < count) result.m_event_boost_card = UnpackMember(unpacker, _eventBoostCardSerializer, 7) ?? result.m_event_boost_card;
            if (8 < count) result.m_event_kamepon = UnpackMember(unpacker, _eventKameponSerializer, 8) ?? result.m_event_kamepon;
            if (9 < count) result.m_event_kamepon_sheet = UnpackMember(unpacker, _eventKameponSheetSerializer, 9) ?? result.m_event_kamepon_sheet;
            if (10 < count) result.m_event_point_loop_reward = UnpackMember(unpacker, _eventPointLoopRewardSerializer, 10) ?? result.m_event_point_loop_reward;
            if (11 < count) result.m_event_point_reward = UnpackMember(unpacker, _eventPointRewardSerializer, 11) ?? result.m_event_point_reward;
            if (12 < count) result.m_event_ranking_reward = UnpackMember(unpacker, _eventRankingRewardSerializer, 12) ?? result.m_event_ranking_reward;
            if (13 < count) result.m_exchange = UnpackMember(unpacker, _exchangeSerializer, 13) ?? result.m_exchange;
            if (14 < count) result.m_illust_album = UnpackMember(unpacker, _illustAlbumSerializer, 14) ?? result.m_illust_album;
            if (15 < count) result.m_item = UnpackMember(unpacker, _itemSerializer, 15) ?? result.m_item;
            if (16 < count) result.m_music = UnpackMember(unpacker, _musicSerializer, 16) ?? result.m_music;
            if (17 < count) result.m_mypage_banner = UnpackMember(unpacker, _mypageBannerSerializer, 17) ?? result.m_mypage_banner;
            if (18 < count) result.m_player_rank = UnpackMember(unpacker, _playerRankSerializer, 18) ?? result.m_player_rank;
            if (19 < count) result.m_product = UnpackMember(unpacker, _productSerializer, 19) ?? result.m_product;
            if (20 < count) result.m_product_bonus = UnpackMember(unpacker, _productBonusSerializer, 20) ?? result.m_product_bonus;
            if (21 < count) result.m_program = UnpackMember(unpacker, _programSerializer, 21) ?? result.m_program;
            if (22 < count) result.m_program_etude = UnpackMember(unpacker, _programEtudeSerializer, 22) ?? result.m_program_etude;
            if (23 < count) result.m_program_lesson = UnpackMember(unpacker, _programLessonSerializer, 23) ?? result.m_program_lesson;
            if (24 < count) result.m_program_lesson_mission = UnpackMember(unpacker, _programLessonMissionSerializer, 24) ?? result.m_program_lesson_mission;
            if (25 < count) result.m_program_performance = UnpackMember(unpacker, _programPerformanceSerializer, 25) ?? result.m_program_performance;
            if (26 < count) result.m_program_theater = UnpackMember(unpacker, _programTheaterSerializer, 26) ?? result.m_program_theater;
            if (27 < count) result.m_scout = UnpackMember(unpacker, _scoutSerializer, 27) ?? result.m_scout;
            if (28 < count) result.m_skill_adlib = UnpackMember(unpacker, _skillAdlibSerializer, 28) ?? result.m_skill_adlib;
            if (29 < count) result.m_skill_link = UnpackMember(unpacker, _skillLinkSerializer, 29) ?? result.m_skill_link;
            if (30 < count) result.m_skill_link_special = UnpackMember(unpacker, _skillLinkSpecialSerializer, 30) ?? result.m_skill_link_special;
            if (31 < count) result.m_skill_star = UnpackMember(unpacker, _skillStarSerializer, 31) ?? result.m_skill_star;
            if (32 < count) result.m_story_act = UnpackMember(unpacker, _storyActSerializer, 32) ?? result.m_story_act;
            if (33 < count) result.m_story_backstage = UnpackMember(unpacker, _storyBackstageSerializer, 33) ?? result.m_story_backstage;
            if (34 < count) result.m_story_backstage_episode = UnpackMember(unpacker, _storyBackstageEpisodeSerializer, 34) ?? result.m_story_backstage_episode;
            if (35 < count) result.m_story_cross_backstage = UnpackMember(unpacker, _storyCrossBackstageSerializer, 35) ?? result.m_story_cross_backstage;
            if (36 < count) result.m_story_episode = UnpackMember(unpacker, _storyEpisodeSerializer, 36) ?? result.m_story_episode;
            if (37 < count) result.m_story_event = UnpackMember(unpacker, _storyEventSerializer, 37) ?? result.m_story_event;
            if (38 < count) result.m_story_event_episode = UnpackMember(unpacker, _storyEventEpisodeSerializer, 38) ?? result.m_story_event_episode;
            if (39 < count) result.m_story_program_lesson_episode = UnpackMember(unpacker, _storyProgramLessonEpisodeSerializer, 39) ?? result.m_story_program_lesson_episode;
            if (40 < count) result.m_task_daily = UnpackMember(unpacker, _taskDailySerializer, 40) ?? result.m_task_daily;
            if (41 < count) result.m_task_limited = UnpackMember(unpacker, _taskLimitedSerializer, 41) ?? result.m_task_limited;
            if (42 < count) result.m_task_rookie = UnpackMember(unpacker, _taskRookieSerializer, 42) ?? result.m_task_rookie;
            if (43 < count) result.m_task_weekly = UnpackMember(unpacker, _taskWeeklySerializer, 43) ?? result.m_task_weekly;
            if (44 < count) result.m_title = UnpackMember(unpacker, _titleSerializer, 44) ?? result.m_title;
            if (45 < count) result.m_title_background = UnpackMember(unpacker, _titleBackgroundSerializer, 45) ?? result.m_title_background;
            if (46 < count) result.m_workspot = UnpackMember(unpacker, _workspotSerializer, 46) ?? result.m_workspot;
            if (47 < count)
            {
                value = UnpackInt32(unpacker, "Int32 manifesto_revision_flag");
                if (value.HasValue) result.manifesto_revision_flag = value.Value;
            }
        }

        private void UnpackFromMap(Unpacker unpacker, MasterObject result)
        {
            int count = UnpackHelpers.GetItemsCount(unpacker);
            for (int index = 0; index < count; index++)
            {
                string name = UnpackHelpers.UnpackStringValue(unpacker, typeof(MasterObject), "MemberName");
                if (name == null)
                {
                    throw SerializationExceptions.NewNullIsProhibited("MemberName");
                }

                int? value;
                switch (name)
                {
                    case "manifesto_revision_flag":
                        value = UnpackInt32(unpacker, "Int32 manifesto_revision_flag");
                        if (value.HasValue) result.manifesto_revision_flag = value.Value;
                        break;
                    case "m_workspot": result.m_workspot = UnpackMember(unpacker, _workspotSerializer, index) ?? result.m_workspot; break;
                    case "m_title_background": result.m_title_background = UnpackMember(unpacker, _titleBackgroundSerializer, index) ?? result.m_title_background; break;
                    case "m_title": result.m_title = UnpackMember(unpacker, _titleSerializer, index) ?? result.m_title; break;
                    case "m_task_weekly": result.m_task_weekly = UnpackMember(unpacker, _taskWeeklySerializer, index) ?? result.m_task_weekly; break;
                    case "m_task_rookie": result.m_task_rookie = UnpackMember(unpacker, _taskRookieSerializer, index) ?? result.m_task_rookie; break;
                    case "m_task_limited": result.m_task_limited = UnpackMember(unpacker, _taskLimitedSerializer, index) ?? result.m_task_limited; break;
                    case "m_task_daily": result.m_task_daily = UnpackMember(unpacker, _taskDailySerializer, index) ?? result.m_task_daily; break;
                    case "m_story_program_lesson_episode": result.m_story_program_lesson_episode = UnpackMember(unpacker, _storyProgramLessonEpisodeSerializer, index) ?? result.m_story_program_lesson_episode; break;
                    case "m_story_event_episode": result.m_story_event_episode = UnpackMember(unpacker, _storyEventEpisodeSerializer, index) ?? result.m_story_event_episode; break;
                    case "m_story_event": result.m_story_event = UnpackMember(unpacker, _storyEventSerializer, index) ?? result.m_story_event; break;
                    case "m_story_episode": result.m_story_episode = UnpackMember(unpacker, _storyEpisodeSerializer, index) ?? result.m_story_episode; break;
                    case "m_story_cross_backstage": result.m_story_cross_backstage = UnpackMember(unpacker, _storyCrossBackstageSerializer, index) ?? result.m_story_cross_backstage; break;
                    case "m_story_backstage_episode": result.m_story_backstage_episode = UnpackMember(unpacker, _storyBackstageEpisodeSerializer, index) ?? result.m_story_backstage_episode; break;
                    case "m_story_backstage": result.m_story_backstage = UnpackMember(unpacker, _storyBackstageSerializer, index) ?? result.m_story_backstage; break;
                    case "m_story_act": result.m_story_act = UnpackMember(unpacker, _storyActSerializer, index) ?? result.m_story_act; break;
                    case "m_skill_star": result.m_skill_star = UnpackMember(unpacker, _skillStarSerializer, index) ?? result.m_skill_star; break;
                    case "m_skill_link_special": result.m_skill_link_special = UnpackMember(unpacker, _skillLinkSpecialSerializer, index) ?? result.m_skill_link_special; break;
                    case "m_skill_link": result.m_skill_link = UnpackMember(unpacker, _skillLinkSerializer, index) ?? result.m_skill_link; break;
                    case "m_skill_adlib": result.m_skill_adlib = UnpackMember(unpacker, _skillAdlibSerializer, index) ?? result.m_skill_adlib; break;
                    case "m_scout": result.m_scout = UnpackMember(unpacker, _scoutSerializer, index) ?? result.m_scout; break;
                    case "m_program_theater": result.m_program_theater = UnpackMember(unpacker, _programTheaterSerializer, index) ?? result.m_program_theater; break;
                    case "m_program_performance": result.m_program_performance = UnpackMember(unpacker, _programPerformanceSerializer, index) ?? result.m_program_performance; break;
                    case "m_program_lesson_mission": result.m_program_lesson_mission = UnpackMember(unpacker, _programLessonMissionSerializer, index) ?? result.m_program_lesson_mission; break;
                    case "m_program_lesson": result.m_program_lesson = UnpackMember(unpacker, _programLessonSerializer, index) ?? result.m_program_lesson; break;
                    case "m_program_etude": result.m_program_etude = UnpackMember(unpacker, _programEtudeSerializer, index) ?? result.m_program_etude; break;
                    case "m_program": result.m_program = UnpackMember(unpacker, _programSerializer, index) ?? result.m_program; break;
                    case "m_product_bonus": result.m_product_bonus = UnpackMember(unpacker, _productBonusSerializer, index) ?? result.m_product_bonus; break;
                    case "m_product": result.m_product = UnpackMember(unpacker, _productSerializer, index) ?? result.m_product; break;
                    case "m_player_rank": result.m_player_rank = UnpackMember(unpacker, _playerRankSerializer, index) ?? result.m_player_rank; break;
                    case "m_mypage_banner": result.m_mypage_banner = UnpackMember(unpacker, _mypageBannerSerializer, index) ?? result.m_mypage_banner; break;
                    case "m_music": result.m_music = UnpackMember(unpacker, _musicSerializer, index) ?? result.m_music; break;
                    case "m_item": result.m_item = UnpackMember(unpacker, _itemSerializer, index) ?? result.m_item; break;
                    case "m_illust_album": result.m_illust_album = UnpackMember(unpacker, _illustAlbumSerializer, index) ?? result.m_illust_album; break;
                    case "m_exchange": result.m_exchange = UnpackMember(unpacker, _exchangeSerializer, index) ?? result.m_exchange; break;
                    case "m_event_ranking_reward": result.m_event_ranking_reward = UnpackMember(unpacker, _eventRankingRewardSerializer, index) ?? result.m_event_ranking_reward; break;
                    case "m_event_point_reward": result.m_event_point_reward = UnpackMember(unpacker, _eventPointRewardSerializer, index) ?? result.m_event_point_reward; break;
                    case "m_event_point_loop_reward": result.m_event_point_loop_reward = UnpackMember(unpacker, _eventPointLoopRewardSerializer, index) ?? result.m_event_point_loop_reward; break;
                    case "m_event_kamepon_sheet": result.m_event_kamepon_sheet = UnpackMember(unpacker, _eventKameponSheetSerializer, index) ?? result.m_event_kamepon_sheet; break;
                    case "m_event_kamepon": result.m_event_kamepon = UnpackMember(unpacker, _eventKameponSerializer, index) ?? result.m_event_kamepon; break;
                    case "m_event_boost_card": result.m_event_boost_card = UnpackMember(unpacker, _eventBoostCardSerializer, index) ?? result.m_event_boost_card; break;
                    case "m_event": result.m_event = UnpackMember(unpacker, _eventSerializer, index) ?? result.m_event; break;
                    case "m_etude_emotion": result.m_etude_emotion = UnpackMember(unpacker, _etudeEmotionSerializer, index) ?? result.m_etude_emotion; break;
                    case "m_chara": result.m_chara = UnpackMember(unpacker, _charaSerializer, index) ?? result.m_chara; break;
                    case "m_card": result.m_card = UnpackMember(unpacker, _cardSerializer, index) ?? result.m_card; break;
                    case "m_campaign": result.m_campaign = UnpackMember(unpacker, _campaignSerializer, index) ?? result.m_campaign; break;
                    case "low_revision_flag":
                        value = UnpackInt32(unpacker, "Int32 low_revision_flag");
                        if (value.HasValue) result.low_revision_flag = value.Value;
                        break;
                    case "basic_revision":
                        value = UnpackInt32(unpacker, "Int32 basic_revision");
                        if (value.HasValue) result.basic_revision = value.Value;
                        break;
                    default:
                        unpacker.Skip();
                        break;
                }
            }
        }

        private void PackMember<T>(Packer packer, string name, MessagePackSerializer<T> serializer, T value)
        {
            _stringSerializer.PackTo(packer, name);
            serializer.PackTo(packer, value);
        }

        private static int? UnpackInt32(Unpacker unpacker, string memberName)
        {
            return UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(MasterObject), memberName);
        }

        private static T UnpackMember<T>(Unpacker unpacker, MessagePackSerializer<T> serializer, int index) where T : class
        {
            if (!unpacker.Read())
            {
                throw SerializationExceptions.NewMissingItem(index);
            }
            if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
            {
                return serializer.UnpackFrom(unpacker);
            }
            using (Unpacker subtree = unpacker.ReadSubtree())
            {
                return serializer.UnpackFrom(subtree);
            }
        }
    }
}
