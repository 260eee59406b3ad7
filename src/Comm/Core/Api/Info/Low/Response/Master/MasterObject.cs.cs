/*
 * Subset of master data for the low info response. It holds thirteen arrays of master records,
 * such as products, characters, items, titles, music, story acts and story episodes.
 */
using MsgPack.Serialization;

namespace Comm.Core.Api.Info.Low.Response.Master {
	/// <summary>
	/// This type lives under Info.Low.Response.Master and is distinct from
	/// GenericObjects.Master.MasterObject, which the basic info response uses, even though its
	/// element types come from the generic master namespace.
	/// </summary>
	public class MasterObject {
		public Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject[] m_product { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject[] m_chara { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MSkillLink.MSkillLinkObject[] m_skill_link { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject[] m_illust_album { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject[] m_workspot { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MItem.MItemObject[] m_item { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject[] m_title { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject[] m_music { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MTaskRookie.MTaskRookieObject[] m_task_rookie { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject[] m_player_rank { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MStoryAct.MStoryActObject[] m_story_act { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject[] m_story_episode { get; set; }

		public Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject[] m_etude_emotion { get; set; }
	}
}
