/*
 * Gathers a player's whole saved state into one object graph: identity and profile strings,
 * tutorial and progress markers, one status object, and many arrays of per-entry records such as
 * cards, decks, story read states, tasks and items. It holds no logic. Every member is an
 * auto-property that stays 0 or null until it is set, so code that reads it must cope with a
 * missing array or object. Four sections are single objects: u_status, u_continue,
 * u_mypage_announce and u_option. All the others are arrays.
 */
using System;
using MsgPack.Serialization;

namespace Comm.Core.Api.GenericObjects.User {
	[Serializable]
	public class UserObject {
		/// <summary>
		/// player_id and public_id are uint, so they run from 0 to 4,294,967,295 and can never be
		/// negative.
		/// </summary>
		public uint player_id { get; set; }

		public uint public_id { get; set; }

		public string player_name { get; set; }

		public string heroine_name { get; set; }

		public string self_introduction { get; set; }

		/// <summary>
		/// birthday is kept as a string, and no date parsing or format check happens here.
		/// </summary>
		public string birthday { get; set; }

		public int title_id { get; set; }

		/// <summary>
		/// title_id is a plain int that defaults to 0, while title_id2 is nullable, so a missing
		/// value stays distinct from a zero id.
		/// </summary>
		public int? title_id2 { get; set; }

		public int task_rookie_banner_type { get; set; }

		public int main_tutorial_id { get; set; }

		public int main_tutorial_clear_flag { get; set; }

		/// <summary>
		/// scene_tutorial_id is a long, unlike main_tutorial_id, which gives it a 64-bit range.
		/// </summary>
		public long scene_tutorial_id { get; set; }

		/// <summary>
		/// crypted_external_id travels with iv. Both are strings here, and nothing in this class
		/// decrypts them or checks them.
		/// </summary>
		public string crypted_external_id { get; set; }

		public string iv { get; set; }

		/// <summary>
		/// in_date is a raw string, not a DateTime.
		/// </summary>
		public string in_date { get; set; }

		public string transfer_code { get; set; }

		public int clear_section_id { get; set; }

		public int open_id_state { get; set; }

		/// <summary>
		/// u_status is a single object rather than an array, and it carries the rank, resource and
		/// currency counters.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject u_status { get; set; }

		/// <summary>
		/// The story arrays that follow each hold one element per episode or backstage entry that
		/// the player has a record for.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject[] u_story_episode { get; set; }

		public Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[] u_story_backstage_episode { get; set; }

		public Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject[] u_story_cross_backstage { get; set; }

		public Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[] u_story_program_lesson_episode { get; set; }

		public Comm.Core.Api.GenericObjects.User.UChara.UCharaObject[] u_chara { get; set; }

		public Comm.Core.Api.GenericObjects.User.UCard.UCardObject[] u_card { get; set; }

		public Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject[] u_card_intimacy { get; set; }

		public Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject[] u_card_album { get; set; }

		public Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[] u_deck_lesson { get; set; }

		public Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] u_deck_performance { get; set; }

		public Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[] u_deck_battle { get; set; }

		public Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject[] u_deck_favorite { get; set; }

		public Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[] u_deck_workspot { get; set; }

		public Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] u_deck_theater { get; set; }

		public Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject u_continue { get; set; }

		public Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject[] u_program { get; set; }

		public Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject[] u_program_lesson { get; set; }

		public Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject[] u_program_performance { get; set; }

		/// <summary>
		/// Elements of u_workspot and of u_workspot_chara both carry workarea_id and workspot_id,
		/// so entries from the two arrays can be matched on that pair.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject[] u_workspot { get; set; }

		public Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject[] u_workspot_chara { get; set; }

		public Comm.Core.Api.GenericObjects.User.UItem.UItemObject[] u_item { get; set; }

		public Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[] u_title { get; set; }

		public Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[] u_music { get; set; }

		/// <summary>
		/// The four task arrays share one element shape: a task id plus clear_count, clear_flag and
		/// receipt_flag.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject[] u_task_rookie { get; set; }

		public Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject[] u_task_daily { get; set; }

		public Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject[] u_task_weekly { get; set; }

		public Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject[] u_task_limited { get; set; }

		public Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject u_mypage_announce { get; set; }

		public Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[] u_illust_album { get; set; }

		public Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[] u_scout_limited { get; set; }

		public Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject[] u_scout_history { get; set; }

		public Comm.Core.Api.GenericObjects.User.UBox.UBoxObject[] u_box { get; set; }

		public Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject[] u_box_history { get; set; }

		public Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject[] u_product_bonus { get; set; }

		public Comm.Core.Api.GenericObjects.User.UProduct.UProductObject[] u_product { get; set; }

		public Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[] u_exchange { get; set; }

		public Comm.Core.Api.GenericObjects.User.UOption.UOptionObject u_option { get; set; }

		public Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject[] u_card_material { get; set; }

		public Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[] u_event_kamepon { get; set; }

		public Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[] u_event { get; set; }

		/// <summary>
		/// u_story_event_episode sits apart from the other story arrays. Its elements are keyed by
		/// event_story_id and event_story_episode_id.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject[] u_story_event_episode { get; set; }

		public Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject[] u_program_etude { get; set; }

		public Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[] u_event_kamepon_sheet { get; set; }
	}
}
