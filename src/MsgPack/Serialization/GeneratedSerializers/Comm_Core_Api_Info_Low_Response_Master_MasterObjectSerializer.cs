using System.CodeDom.Compiler;
using System.Diagnostics;

using MsgPack;
using MsgPack.Serialization;

using Comm.Core.Api.Info.Low.Response.Master;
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

namespace MsgPack.Serialization.GeneratedSerializers
{
    /// <summary>
    /// マスタデータオブジェクト シリアライザ
    /// </summary>
    [GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [DebuggerNonUserCode]
    public class Comm_Core_Api_Info_Low_Response_Master_MasterObjectSerializer : MessagePackSerializer<MasterObject>
    {
        private MessagePackSerializer<string> _stringSerializer;
        private MessagePackSerializer<MCharaObject[]> _charaSerializer;
        private MessagePackSerializer<MEtudeEmotionObject[]> _etudeEmotionSerializer;
        private MessagePackSerializer<MIllustAlbumObject[]> _illustAlbumSerializer;
        private MessagePackSerializer<MItemObject[]> _itemSerializer;
        private MessagePackSerializer<MMusicObject[]> _musicSerializer;
        private MessagePackSerializer<MPlayerRankObject[]> _playerRankSerializer;
        private MessagePackSerializer<MProductObject[]> _productSerializer;
        private MessagePackSerializer<MSkillLinkObject[]> _skillLinkSerializer;
        private MessagePackSerializer<MStoryActObject[]> _storyActSerializer;
        private MessagePackSerializer<MStoryEpisodeObject[]> _storyEpisodeSerializer;
        private MessagePackSerializer<MTaskRookieObject[]> _taskRookieSerializer;
        private MessagePackSerializer<MTitleObject[]> _titleSerializer;
        private MessagePackSerializer<MWorkspotObject[]> _workspotSerializer;

        public Comm_Core_Api_Info_Low_Response_Master_MasterObjectSerializer(SerializationContext context) : base(context)
        {
            _stringSerializer = context.GetSerializer<string>();
            _charaSerializer = context.GetSerializer<MCharaObject[]>();
            _etudeEmotionSerializer = context.GetSerializer<MEtudeEmotionObject[]>();
            _illustAlbumSerializer = context.GetSerializer<MIllustAlbumObject[]>();
            _itemSerializer = context.GetSerializer<MItemObject[]>();
            _musicSerializer = context.GetSerializer<MMusicObject[]>();
            _playerRankSerializer = context.GetSerializer<MPlayerRankObject[]>();
            _productSerializer = context.GetSerializer<MProductObject[]>();
            _skillLinkSerializer = context.GetSerializer<MSkillLinkObject[]>();
            _storyActSerializer = context.GetSerializer<MStoryActObject[]>();
            _storyEpisodeSerializer = context.GetSerializer<MStoryEpisodeObject[]>();
            _taskRookieSerializer = context.GetSerializer<MTaskRookieObject[]>();
            _titleSerializer = context.GetSerializer<MTitleObject[]>();
            _workspotSerializer = context.GetSerializer<MWorkspotObject[]>();
        }

        protected override void PackToCore(Packer packer, MasterObject objectTree)
        {
            packer.PackMapHeader(13);
            _stringSerializer.PackTo(packer, "m_chara");
            _charaSerializer.PackTo(packer, objectTree.m_chara);
            _stringSerializer.PackTo(packer, "m_etude_emotion");
            _etudeEmotionSerializer.PackTo(packer, objectTree.m_etude_emotion);
            _stringSerializer.PackTo(packer, "m_illust_album");
            _illustAlbumSerializer.PackTo(packer, objectTree.m_illust_album);
            _stringSerializer.PackTo(packer, "m_item");
            _itemSerializer.PackTo(packer, objectTree.m_item);
            _stringSerializer.PackTo(packer, "m_music");
            _musicSerializer.PackTo(packer, objectTree.m_music);
            _stringSerializer.PackTo(packer, "m_player_rank");
            _playerRankSerializer.PackTo(packer, objectTree.m_player_rank);
            _stringSerializer.PackTo(packer, "m_product");
            _productSerializer.PackTo(packer, objectTree.m_product);
            _stringSerializer.PackTo(packer, "m_skill_link");
            _skillLinkSerializer.PackTo(packer, objectTree.m_skill_link);
            _stringSerializer.PackTo(packer, "m_story_act");
            _storyActSerializer.PackTo(packer, objectTree.m_story_act);
            _stringSerializer.PackTo(packer, "m_story_episode");
            _storyEpisodeSerializer.PackTo(packer, objectTree.m_story_episode);
            _stringSerializer.PackTo(packer, "m_task_rookie");
            _taskRookieSerializer.PackTo(packer, objectTree.m_task_rookie);
            _stringSerializer.PackTo(packer, "m_title");
            _titleSerializer.PackTo(packer, objectTree.m_title);
            _stringSerializer.PackTo(packer, "m_workspot");
            _workspotSerializer.PackTo(packer, objectTree.m_workspot);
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

        /// <summary>
        /// 配列形式からの読み込み
        /// </summary>
        private void UnpackFromArray(Unpacker unpacker, MasterObject result)
        {
            int count = UnpackHelpers.GetItemsCount(unpacker);

            MCharaObject[] chara = 0 < count ? UnpackValue(unpacker, _charaSerializer, 0) : null;
            if (chara != null)
            {
                result.m_chara = chara;
            }
            MEtudeEmotionObject[] etudeEmotion = 1 < count ? UnpackValue(unpacker, _etudeEmotionSerializer, 1) : null;
            if (etudeEmotion != null)
            {
                result.m_etude_emotion = etudeEmotion;
            }
            MIllustAlbumObject[] illustAlbum = 2 < count ? UnpackValue(unpacker, _illustAlbumSerializer, 2) : null;
            if (illustAlbum != null)
            {
                result.m_illust_album = illustAlbum;
            }
            MItemObject[] item = 3 < count ? UnpackValue(unpacker, _itemSerializer, 3) : null;
            if (item != null)
            {
                result.m_item = item;
            }
            MMusicObject[] music = 4 < count ? UnpackValue(unpacker, _musicSerializer, 4) : null;
            if (music != null)
            {
                result.m_music = music;
            }
            MPlayerRankObject[] playerRank = 5 < count ? UnpackValue(unpacker, _playerRankSerializer, 5) : null;
            if (playerRank != null)
            {
                result.m_player_rank = playerRank;
            }
            MProductObject[] product = 6 < count ? UnpackValue(unpacker, _productSerializer, 6) : null;
            if (product != null)
            {
                result.m_product = product;
            }
            MSkillLinkObject[] skillLink = 7 < count ? UnpackValue(unpacker, _skillLinkSerializer, 7) : null;
            if (skillLink != null)
            {
                result.m_skill_link = skillLink;
            }
            MStoryActObject[] storyAct = 8 < count ? UnpackValue(unpacker, _storyActSerializer, 8) : null;
            if (storyAct != null)
            {
                result.m_story_act = storyAct;
            }
            MStoryEpisodeObject[] storyEpisode = 9 < count ? UnpackValue(unpacker, _storyEpisodeSerializer, 9) : null;
            if (storyEpisode != null)
            {
                result.m_story_episode = storyEpisode;
            }
            MTaskRookieObject[] taskRookie = 10 < count ? UnpackValue(unpacker, _taskRookieSerializer, 10) : null;
            if (taskRookie != null)
            {
                result.m_task_rookie = taskRookie;
            }
            MTitleObject[] title = 11 < count ? UnpackValue(unpacker, _titleSerializer, 11) : null;
            if (title != null)
            {
                result.m_title = title;
            }
            MWorkspotObject[] workspot = 12 < count ? UnpackValue(unpacker, _workspotSerializer, 12) : null;
            if (workspot != null)
            {
                result.m_workspot = workspot;
            }
        }

        /// <summary>
        /// マップ形式からの読み込み
        /// </summary>
        private void UnpackFromMap(Unpacker unpacker, MasterObject result)
        {
            int count = UnpackHelpers.GetItemsCount(unpacker);
            for (int index = 0; index < count; index++)
            {
                string memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(MasterObject), "MemberName");
                if (memberName == null)
                {
                    throw SerializationExceptions.NewNullIsProhibited("MemberName");
                }

                switch (memberName)
                {
                    case "m_workspot":
                    {
                        MWorkspotObject[] value = UnpackValue(unpacker, _workspotSerializer, index);
                        if (value != null)
                        {
                            result.m_workspot = value;
                        }
                        break;
                    }
                    case "m_title":
                    {
                        MTitleObject[] value = UnpackValue(unpacker, _titleSerializer, index);
                        if (value != null)
                        {
                            result.m_title = value;
                        }
                        break;
                    }
                    case "m_task_rookie":
                    {
                        MTaskRookieObject[] value = UnpackValue(unpacker, _taskRookieSerializer, index);
                        if (value != null)
                        {
                            result.m_task_rookie = value;
                        }
                        break;
                    }
                    case "m_story_episode":
                    {
                        MStoryEpisodeObject[] value = UnpackValue(unpacker, _storyEpisodeSerializer, index);
                        if (value != null)
                        {
                            result.m_story_episode = value;
                        }
                        break;
                    }
                    case "m_story_act":
                    {
                        MStoryActObject[] value = UnpackValue(unpacker, _storyActSerializer, index);
                        if (value != null)
                        {
                            result.m_story_act = value;
                        }
                        break;
                    }
                    case "m_skill_link":
                    {
                        MSkillLinkObject[] value = UnpackValue(unpacker, _skillLinkSerializer, index);
                        if (value != null)
                        {
                            result.m_skill_link = value;
                        }
                        break;
                    }
                    case "m_product":
                    {
                        MProductObject[] value = UnpackValue(unpacker, _productSerializer, index);
                        if (value != null)
                        {
                            result.m_product = value;
                        }
                        break;
                    }
                    case "m_player_rank":
                    {
                        MPlayerRankObject[] value = UnpackValue(unpacker, _playerRankSerializer, index);
                        if (value != null)
                        {
                            result.m_player_rank = value;
                        }
                        break;
                    }
                    case "m_music":
                    {
                        MMusicObject[] value = UnpackValue(unpacker, _musicSerializer, index);
                        if (value != null)
                        {
                            result.m_music = value;
                        }
                        break;
                    }
                    case "m_item":
                    {
                        MItemObject[] value = UnpackValue(unpacker, _itemSerializer, index);
                        if (value != null)
                        {
                            result.m_item = value;
                        }
                        break;
                    }
                    case "m_illust_album":
                    {
                        MIllustAlbumObject[] value = UnpackValue(unpacker, _illustAlbumSerializer, index);
                        if (value != null)
                        {
                            result.m_illust_album = value;
                        }
                        break;
                    }
                    case "m_etude_emotion":
                    {
                        MEtudeEmotionObject[] value = UnpackValue(unpacker, _etudeEmotionSerializer, index);
                        if (value != null)
                        {
                            result.m_etude_emotion = value;
                        }
                        break;
                    }
                    case "m_chara":
                    {
                        MCharaObject[] value = UnpackValue(unpacker, _charaSerializer, index);
                        if (value != null)
                        {
                            result.m_chara = value;
                        }
                        break;
                    }
                    default:
                        unpacker.Skip();
                        break;
                }
            }
        }

        /// <summary>
        /// 次の要素を読み込み、指定のシリアライザで復元する
        /// </summary>
        private static T UnpackValue<T>(Unpacker unpacker, MessagePackSerializer<T> serializer, int index)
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
