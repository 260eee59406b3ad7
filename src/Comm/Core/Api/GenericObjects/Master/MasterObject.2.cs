/*
 * Holds one snapshot of master data as MessagePack-serializable fields: two revision integers,
 * forty-five arrays of per-table record types and one trailing integer flag. Each field's
 * MessagePackMember number fixes its slot in the packed array form, running contiguously from 0 to
 * 47, so a positional reader maps slot n back to the field with id n. In the map form, fields are
 * matched by name instead. Array fields start null and stay null unless a payload supplies them,
 * while the integer fields start at 0.
 */
using System;

using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.Master
{
    /// <summary>
    /// [Serializable] only opts the type into .NET runtime serialization; the MessagePack encoding
    /// is governed separately by the member ids below.
    /// </summary>
    [Serializable]
    public class MasterObject
    {
        /// <summary>
        /// Id 0 is the first item in array form; the 0 initializer is what survives when the
        /// payload omits this member or carries nil for it.
        /// </summary>
        [MessagePackMember(0)] public int basic_revision = 0;				// ベーシックマスターデータのリビジョンナンバー
        /// <summary>
        /// Id 1; like id 0 it stays an int defaulting to 0 rather than becoming nullable, so a
        /// missing value and an explicit 0 look the same afterwards.
        /// </summary>
        [MessagePackMember(1)] public int low_revision_flag = 0;			// 全データをリパースさせる時に利用

        /// <summary>
        /// Ids 2 to 46 are one table array each; ids must stay unique and unchanged, because
        /// renumbering one moves it to a different slot for every positional reader of existing
        /// data.
        /// </summary>
        [MessagePackMember(2)] public MCampaign.MCampaignObject[] m_campaign;												// キャンペーン情報
        [MessagePackMember(3)] public MCard.MCardObject[] m_card;																// カード情報
        [MessagePackMember(4)] public MChara.MCharaObject[] m_chara;															// キャラクター情報
        [MessagePackMember(5)] public MEtudeEmotion.MEtudeEmotionObject[] m_etude_emotion;					// エチュード感情情報
        [MessagePackMember(6)] public MEvent.MEventObject[] m_event;															// イベント情報
        [MessagePackMember(7)] public MEventBoostCard.MEventBoostCardObject[] m_event_boost_card;			// イベントブーストカード情報
        [MessagePackMember(8)] public MEventKamepon.MEventKameponObject[] m_event_kamepon;					// イベントカメポン情報
        [MessagePackMember(9)] public MEventKameponSheet.MEventKameponSheetObject[] m_event_kamepon_sheet;	// イベントカメポン付きカード情報
        [MessagePackMember(10)] public MEventPointLoopReward.MEventPointLoopRewardObject[] m_event_point_loop_reward;	// イベントPtループ報酬情報
        [MessagePackMember(11)] public MEventPointReward.MEventPointRewardObject[] m_event_point_reward;		// イベントPt報酬情報
        [MessagePackMember(12)] public MEventRankingReward.MEventRankingRewardObject[] m_event_ranking_reward;	// イベントランキング報酬情報
        [MessagePackMember(13)] public MExchange.MExchangeObject[] m_exchange;								// 交換所情報
        [MessagePackMember(14)] public MIllustAlbum.MIllustAlbumObject[] m_illust_album;						// イラストアルバム情報
        /// <summary>
        /// An empty array and a null field differ: null means the table was missing or nil in the
        /// payload, while empty means it was sent with no rows.
        /// </summary>
        [MessagePackMember(15)] public MItem.MItemObject[] m_item;																// アイテム
        [MessagePackMember(16)] public MMusic.MMusicObject[] m_music;																// 楽曲情報
        [MessagePackMember(17)] public MMypageBanner.MMypageBannerObject[] m_mypage_banner;							// マイページバナー
        [MessagePackMember(18)] public MPlayerRank.MPlayerRankObject[] m_player_rank;								// プレイヤーランク情報
        [MessagePackMember(19)] public MProduct.MProductObject[] m_product;													// 商品情報
        [MessagePackMember(20)] public MProductBonus.MProductBonusObject[] m_product_bonus;							// 商品配当情報
        [MessagePackMember(21)] public MProgram.MProgramObject[] m_program;														// プログラム情報
        [MessagePackMember(22)] public MProgramEtude.MProgramEtudeObject[] m_program_etude;									// プログラムエチュード情報
        [MessagePackMember(23)] public MProgramLesson.MProgramLessonObject[] m_program_lesson;								// プログラムレッスン情報
        [MessagePackMember(24)] public MProgramLessonMission.MProgramLessonMissionObject[] m_program_lesson_mission;		// レッスンミッション条件情報
        [MessagePackMember(25)] public MProgramPerformance.MProgramPerformanceObject[] m_program_performance;					// プログラムパフォーマンス情報
        [MessagePackMember(26)] public MProgramTheater.MProgramTheaterObject[] m_program_theater;							// プログラムシアター情報
        [MessagePackMember(27)] public MScout.MScoutObject[] m_scout;																// スカウト情報
        [MessagePackMember(28)] public MSkillAdlib.MSkillAdlibObject[] m_skill_adlib;													// アドリブスキル情報
        [MessagePackMember(29)] public MSkillLink.MSkillLinkObject[] m_skill_link;														// リンクスキル情報
        [MessagePackMember(30)] public MSkillLinkSpecial.MSkillLinkSpecialObject[] m_skill_link_special;					// リンクスペシャルスキル情報
        [MessagePackMember(31)] public MSkillStar.MSkillStarObject[] m_skill_star;														// ★割合情報
        [MessagePackMember(32)] public MStoryAct.MStoryActObject[] m_story_act;															// ストーリー選択情報
        [MessagePackMember(33)] public MStoryBackstage.MStoryBackstageObject[] m_story_backstage;							// バックステージ情報
        [MessagePackMember(34)] public MStoryBackstageEpisode.MStoryBackstageEpisodeObject[] m_story_backstage_episode;		// バックステージストーリー情報
        [MessagePackMember(35)] public MStoryCrossBackstage.MStoryCrossBackstageObject[] m_story_cross_backstage;				// クロスバックステージ情報
        [MessagePackMember(36)] public MStoryEpisode.MStoryEpisodeObject[] m_story_episode;												// ストーリーエピソード情報
        [MessagePackMember(37)] public MStoryEvent.MStoryEventObject[] m_story_event;															// ストーリーイベント情報
        [MessagePackMember(38)] public MStoryEventEpisode.MStoryEventEpisodeObject[] m_story_event_episode;				// イベントストーリー情報
        [MessagePackMember(39)] public MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject[] m_story_program_lesson_episode;	// プログラム レッスンストーリー情報
        [MessagePackMember(40)] public MTaskDaily.MTaskDailyObject[] m_task_daily;														// デイリータスク情報
        [MessagePackMember(41)] public MTaskLimited.MTaskLimitedObject[] m_task_limited;												// リミテッドタスク情報
        [MessagePackMember(42)] public MTaskRookie.MTaskRookieObject[] m_task_rookie;													// ルーキータスク情報
        [MessagePackMember(43)] public MTaskWeekly.MTaskWeeklyObject[] m_task_weekly;														// ウィークリータスク情報
        [MessagePackMember(44)] public MTitle.MTitleObject[] m_title;																// 称号情報
        [MessagePackMember(45)] public MTitleBackground.MTitleBackgroundObject[] m_title_background;									// 称号背景情報
        /// <summary>
        /// Last table at id 46; a further table has to take an id after 47 so every existing
        /// position keeps its meaning.
        /// </summary>
        [MessagePackMember(46)] public MWorkspot.MWorkspotObject[] m_workspot;															// スポット情報  リズムゲーム追加分

        /// <summary>
        /// Id 47 sits last even though it is declared apart from the arrays; an array-form payload
        /// needs all 48 items to reach it, and a shorter one leaves it at 0.
        /// </summary>
        [MessagePackMember(47)] public int manifesto_revision_flag = 0;				// 開発マニフェスト用リビジョンがあげれられた時に利用

    }
}
