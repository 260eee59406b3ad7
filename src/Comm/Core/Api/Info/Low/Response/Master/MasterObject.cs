/*
 * Holds the master data as one array of records per table, for a MessagePack response.
 * Comm_Core_Api_Info_Low_Response_Master_MasterObjectSerializer writes these 13 arrays as a map
 * keyed by property name. When reading, it accepts either that map form or an array form taken by
 * position.
 */
using MsgPack.Serialization;

using Comm.Core.Api.GenericObjects.Master.MEtudeEmotion;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MIllustAlbum;
using Comm.Core.Api.GenericObjects.Master.MItem;
using Comm.Core.Api.GenericObjects.Master.MMusic;
using Comm.Core.Api.GenericObjects.Master.MPlayerRank;
using Comm.Core.Api.GenericObjects.Master.MProduct;
using Comm.Core.Api.GenericObjects.Master.MSkillLink;
using Comm.Core.Api.GenericObjects.Master.MStoryAct;
using Comm.Core.Api.GenericObjects.Master.MStoryEpisode;
using Comm.Core.Api.GenericObjects.Master.MTaskRookie;
using Comm.Core.Api.GenericObjects.Master.MTitle;
using Comm.Core.Api.GenericObjects.Master.MWorkspot;

namespace Comm.Core.Api.Info.Low.Response.Master
{
    /// <summary>
    /// マスタデータオブジェクト
    /// </summary>
    public class MasterObject
    {
        /// <summary>
        /// Array-form reading takes items by these indexes 0 to 12, so they must keep this order
        /// without gaps. For example, an array of 5 items fills m_chara through m_music and leaves
        /// the other properties null.
        /// </summary>
        [MessagePackMember(0)]  public MCharaObject[] m_chara { get; set; }
        [MessagePackMember(1)]  public MEtudeEmotionObject[] m_etude_emotion { get; set; }
        [MessagePackMember(2)]  public MIllustAlbumObject[] m_illust_album { get; set; }
        [MessagePackMember(3)]  public MItemObject[] m_item { get; set; }
        [MessagePackMember(4)]  public MMusicObject[] m_music { get; set; }
        [MessagePackMember(5)]  public MPlayerRankObject[] m_player_rank { get; set; }
        [MessagePackMember(6)]  public MProductObject[] m_product { get; set; }
        [MessagePackMember(7)]  public MSkillLinkObject[] m_skill_link { get; set; }
        [MessagePackMember(8)]  public MStoryActObject[] m_story_act { get; set; }
        [MessagePackMember(9)]  public MStoryEpisodeObject[] m_story_episode { get; set; }
        [MessagePackMember(10)] public MTaskRookieObject[] m_task_rookie { get; set; }
        [MessagePackMember(11)] public MTitleObject[] m_title { get; set; }
        /// <summary>
        /// When unpacking, a null value read for a member leaves that property unchanged, so it
        /// stays null on a new object.
        /// </summary>
        [MessagePackMember(12)] public MWorkspotObject[] m_workspot { get; set; }
    }
}
