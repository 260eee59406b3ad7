/*
 * Holds a set of master tables as a plain container: three integer revision values plus one array
 * property per table, each typed by an element class from its own sub-namespace under Master.
 * There is no logic, so every value is set from outside, either by assignment or by a serializer
 * that matches property names. The constructor does nothing, so a new instance has all three
 * revisions at 0 and every table array null. Callers must therefore treat a missing table as null
 * rather than as an empty array.
 */
namespace Comm.Core.Api.GenericObjects.Master
{
	/// <summary>
	/// The class is not sealed and has only auto-properties, so it carries data and no behaviour.
	/// </summary>
	public class MasterObject
	{
		/// <summary>
		/// A public parameterless constructor lets code that creates instances by reflection build
		/// one and then fill its properties; it sets nothing, so no array is allocated here.
		/// </summary>
		public MasterObject ()
		{
		}

		/// <summary>
		/// A plain int with no range check; because it is not nullable, 0 cannot be told apart from
		/// an unset value.
		/// </summary>
		public int basic_revision { get; set; } /// 基本リビジョン 

		/// <summary>
		/// Stored as an int rather than a bool, so any value is accepted and its meaning is left to
		/// the code that reads it.
		/// </summary>
		public int low_revision_flag { get; set; } /// 低レビジョンフラグ 

		/// <summary>
		/// Like low_revision_flag, an unchecked int; nothing in this class relates it to
		/// basic_revision.
		/// </summary>
		public int manifesto_revision_flag { get; set; } /// マニフェストハッシュ用リビジョンフラグ 

		/// <summary>
		/// Each table property is an array of whole rows with a public setter, so assigning a new
		/// array swaps the reference, and callers holding the old array keep seeing the old rows.
		/// </summary>
		public Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject[] m_product { get; set; } /// 商品マスタ 

		public Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject[] m_product_bonus { get; set; } /// 商品ボーナスマスタ 

		public Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject[] m_chara { get; set; } /// キャラマスタ 

		public Comm.Core.Api.GenericObjects.Master.MCard.MCardObject[] m_card { get; set; } /// カードマスタ 

		public Comm.Core.Api.GenericObjects.Master.MSkillStar.MSkillStarObject[] m_skill_star { get; set; } /// スターレベルスキルマスタ 

		public Comm.Core.Api.GenericObjects.Master.MSkillAdlib.MSkillAdlibObject[] m_skill_adlib { get; set; } /// アドリブスキルマスタ 

		public Comm.Core.Api.GenericObjects.Master.MSkillLink.MSkillLinkObject[] m_skill_link { get; set; } /// LINKスキルマスタ 

		/// <summary>
		/// The table properties are independent; nothing here checks that an id one table refers
		/// to, such as an episode's act, exists in another array.
		/// </summary>
		public Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject[] m_mypage_banner { get; set; } /// 会話マイページバナーマスタ 

		public Comm.Core.Api.GenericObjects.Master.MStoryAct.MStoryActObject[] m_story_act { get; set; } /// 会話一章マスタ 

		public Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject[] m_story_episode { get; set; } /// 会話二節マスタ 

		public Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject[] m_illust_album { get; set; } /// イラストアルバムマスタ 

		public Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject[] m_story_backstage { get; set; } /// 会話 --> アピールマスタ 

		public Comm.Core.Api.GenericObjects.Master.MStoryBackstageEpisode.MStoryBackstageEpisodeObject[] m_story_backstage_episode { get; set; } /// 会話 --> アピールカードエピソードマスタ 

		public Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject[] m_story_cross_backstage { get; set; } /// 会話 --> クロスバックステージマスタ 

		public Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject[] m_story_event { get; set; } /// 会話 --> イベントマスタ 

		public Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject[] m_story_event_episode { get; set; } /// 会話 --> イベントエピソードマスタ 

		public Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject[] m_program { get; set; } /// パーフォーマンスマスタ 

		public Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject[] m_program_lesson { get; set; } /// パーフォーマンス --> レッスンマスタ 

		public Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject[] m_program_lesson_mission { get; set; } /// パーフォーマンス --> レッスン課題クリアマスタ 

		public Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject[] m_story_program_lesson_episode { get; set; } /// 会話 --> レッスンエピソードマスタ 

		public Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject[] m_program_performance { get; set; } /// パーフォーマンス --> アピールマスタ 

		public Comm.Core.Api.GenericObjects.Master.MSkillLinkSpecial.MSkillLinkSpecialObject[] m_skill_link_special { get; set; } /// LINK（スペシャル）スキルマスタ 

		public Comm.Core.Api.GenericObjects.Master.MProgramTheater.MProgramTheaterObject[] m_program_theater { get; set; } /// パーフォーマンス --> 劇場パフォーマンスマスタ 

		public Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject[] m_workspot { get; set; } /// 会話 --> 放課後デートマスタ 

		public Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject[] m_scout { get; set; } /// カードスカウトマスタ 

		public Comm.Core.Api.GenericObjects.Master.MItem.MItemObject[] m_item { get; set; } /// アイテムマスタ 

		public Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject[] m_title { get; set; } /// プレイヤー称号マスタ 

		public Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject[] m_music { get; set; } /// 楽曲マスタ 

		public Comm.Core.Api.GenericObjects.Master.MTaskRookie.MTaskRookieObject[] m_task_rookie { get; set; } /// ニュービータスクマスタ 

		public Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject[] m_task_daily { get; set; } /// デイリータスクマスタ 

		public Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject[] m_task_weekly { get; set; } /// ウィークリータスクマスタ 

		public Comm.Core.Api.GenericObjects.Master.MTaskLimited.MTaskLimitedObject[] m_task_limited { get; set; } /// 期間限定タスクマスタ 

		public Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject[] m_player_rank { get; set; } /// プレイヤーランクマスタ 

		public Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject[] m_campaign { get; set; } /// キャンペーン情報マスタ 

		public Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject[] m_event { get; set; } /// イベントマスタ 

		public Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject[] m_event_boost_card { get; set; } /// イベント --> ブーストカードマスタ 

		public Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject[] m_event_point_reward { get; set; } /// イベント --> ポイント報酬マスタ 

		public Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject[] m_event_point_loop_reward { get; set; } /// イベント --> ポイント報酬（ループ式）マスタ 

		public Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject[] m_event_ranking_reward { get; set; } /// イベント --> ランキング報酬マスタ 

		public Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject[] m_title_background { get; set; } /// 称号背景マスタ 

		public Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject[] m_program_etude { get; set; } /// パーフォーマンス --> エチュードマスタ 

		public Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject[] m_event_kamepon { get; set; } /// イベント --> カメポンマスタ 

		public Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject[] m_event_kamepon_sheet { get; set; } /// イベント --> カメポン・シートマスタ 

		public Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject[] m_exchange { get; set; } /// 交換所マスタ 

		/// <summary>
		/// The last table; a new table needs a property of its element type here, named as the
		/// incoming data names it, since no attribute maps names otherwise.
		/// </summary>
		public Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject[] m_etude_emotion { get; set; } /// パーフォーマンス --> エチュード気持ちマスタ 

	}
}
