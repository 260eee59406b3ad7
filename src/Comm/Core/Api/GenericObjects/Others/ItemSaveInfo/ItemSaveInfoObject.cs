/*
 * Bundles a player's saved state: a status object plus per-feature arrays of user records, each
 * typed from its own namespace under User. Four members are single objects: u_status, u_continue,
 * u_mypage_announce and u_option. All the others are arrays. The constructor sets nothing, so
 * every member starts null and any subset may be left unset.
 */
namespace Comm.Core.Api.GenericObjects.Others.ItemSaveInfo
{
	public class ItemSaveInfoObject
	{
		public ItemSaveInfoObject ()
		{
		}

		/// <summary>
		/// A single object rather than an array, so it holds one status record or null.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject u_status { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject[] u_story_episode { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject[] u_story_backstage_episode { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject[] u_story_cross_backstage { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject[] u_story_program_lesson_episode { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UChara.UCharaObject[] u_chara { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UCard.UCardObject[] u_card { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject[] u_card_intimacy { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject[] u_card_album { get; set; } 

		/// <summary>
		/// Holds one continue record whose inner continue_main fields are all nullable.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject u_continue { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject[] u_program { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject[] u_program_lesson { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject[] u_program_performance { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject[] u_workspot { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject[] u_task_rookie { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject[] u_task_daily { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject[] u_task_weekly { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject[] u_task_limited { get; set; } 

		/// <summary>
		/// Items arrive as whole rows; merging them with existing data is left to the code that
		/// reads this object.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UItem.UItemObject[] u_item { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject[] u_title { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject[] u_music { get; set; } 

		/// <summary>
		/// A single announce object carrying last-acquired ids and notification flags.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject u_mypage_announce { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[] u_event { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject[] u_story_event_episode { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject[] u_program_etude { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[] u_event_kamepon_sheet { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject[] u_product_bonus { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UProduct.UProductObject[] u_product { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject[] u_exchange { get; set; } 

		/// <summary>
		/// A single options object whose only field is an int bit value.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UOption.UOptionObject u_option { get; set; } 

		public Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject[] u_card_material { get; set; } 

		/// <summary>
		/// Kamepon progress and kamepon sheet counts are separate arrays; nothing here keeps them
		/// consistent by event_id.
		/// </summary>
		public Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[] u_event_kamepon { get; set; } 

	}
}
