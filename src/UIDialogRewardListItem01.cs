/*
 * Renders one row of an event point reward list. Init copies the reward's event data and its first
 * reward entry into a private MasterData. setParameter then compares the player's event point with
 * the reward's threshold to pick the done-mark and background sprites. It also fills the point,
 * name and count labels and the icon from that single entry, so later reward entries are not
 * shown.
 */
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Master.MEventPointReward;
using Comm.Core.Api.GenericObjects.Others;
using System;
using UnityEngine;

public class UIDialogRewardListItem01 : MonoBehaviour
{
    private const string onMarkDoneSpriteNane = "MarkDone_1";
    private const string offMarkDoneSpriteNane = "MarkDone_0";
    private const string onBaseSprite = "Plate02_01";
    private const string offBaseSprite = "Plate02";

    [SerializeField]
    private Item01 m_item01;

    private MasterData m_masterData;
    private MEventPointRewardObject m_eventObject;
    /// <summary>
    /// Unit name ID for the point label; a null value is passed through to GetEventUnitName as is.
    /// </summary>
    private int? m_nameID;

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="eventObject">報酬データ</param>
    /// <param name="eventPoint">イベントポイント</param>
    /// <param name="nameID">単位名ID</param>
    /// <param name="tagName">データ登録に使うタグ名</param>
    public void Init(MEventPointRewardObject eventObject, long eventPoint, int? nameID, string tagName)
    {
        m_eventObject = eventObject;
        m_nameID = nameID;
        // Must run before setParameter, since every setter reads m_masterData.
        getMasterDate();
        setParameter(eventPoint, tagName);
    }

    private void getMasterDate()
    {
        var item = new ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject();
        // Only the first item_event_info entry is copied, so the reward needs at least one entry
        // or the indexing throws.
        item.type = m_eventObject.reward.item_event_info[0].type;
        item.num = m_eventObject.reward.item_event_info[0].num;
        item.option_id = m_eventObject.reward.item_event_info[0].option_id;
        m_masterData = new MasterData(m_eventObject.event_id, m_eventObject.event_point_reward_id
                                        , m_eventObject.min_event_point, new ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] { item });
    }

    private void setParameter(long eventPoint, string tagName)
    {
        // True when the point equals or exceeds the threshold: a minimum of 1000 with 1000 points
        // marks the row done.
        bool isPass = (m_masterData.min_event_point <= eventPoint);
        setMarkSprite(isPass);
        setBaseSprite(isPass);
        setItemLabel();
        setCountLabel();
        setPointBaseLabel();
        setItemTexture(tagName);
    }

    private void setPointBaseLabel()
    {
        // "#,0" groups thousands with no decimals, so 12345 becomes 12,345 under a culture that
        // uses commas.
        m_item01.pointBaseLabel.text = m_masterData.min_event_point.ToString("#,0") + SysString.GetEventUnitName(m_nameID);
    }

    private void setItemLabel()
    {
        m_item01.itemLabel.text = SysString.GetRewardItem(m_masterData.reward[0].type, m_masterData.reward[0].option_id, SysString.ChardNameType.CardName_CharaName_oneLine);
    }

    private void setCountLabel()
    {
        int type = m_masterData.reward[0].type;
        int num = m_masterData.reward[0].num;
        int? option = m_masterData.reward[0].option_id;

        // The count text is the formatted number followed by the unit for that reward type and
        // option.
        m_item01.numLabel.text = SysString.GetRewardNum(type, num, option) + SysString.GetRewardUnit(type, option);
    }

    private void setMarkSprite(bool isOn)
    {
        m_item01.markSprite.spriteName = (isOn) ? onMarkDoneSpriteNane : offMarkDoneSpriteNane;
    }

    private void setBaseSprite(bool isOn)
    {
        m_item01.baseSprite.spriteName = (isOn) ? onBaseSprite : offBaseSprite;
    }

    private void setItemTexture(string tagName)
    {
        string path = SysPath.GetIcon(m_masterData.reward[0].type, m_masterData.reward[0].option_id);
        m_item01.itemTexture.mainTexture = AppResourceManager.Load<Texture>(path, tagName);
    }

    [Serializable]
    public class Item01
    {
        /// <summary>
        /// ポイント基準ラベル
        /// </summary>
        public UILabel pointBaseLabel;
        /// <summary>
        /// アイテム名ラベル
        /// </summary>
        public UILabel itemLabel;
        /// <summary>
        /// 個数ラベル
        /// </summary>
        public UILabel numLabel;
        /// <summary>
        /// アイテムのイメージテクスチャ
        /// </summary>
        public UITexture itemTexture;
        /// <summary>
        /// 条件達成マークスプライト
        /// </summary>
        public UISprite markSprite;
        /// <summary>
        /// 背景
        /// </summary>
        public UISprite baseSprite;
    }

    private class MasterData
    {
        public int event_id;

        public int event_point_reward_id;

        public long min_event_point;

        public ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] reward;

        /// <summary>
        /// params lets reward entries be passed directly; getMasterDate passes a single-element
        /// array.
        /// </summary>
        public MasterData(
            int event_id,
            int event_point_reward_id,
            long min_event_point,
            params ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] reward)
        {
            this.event_id = event_id;
            this.event_point_reward_id = event_point_reward_id;
            this.min_event_point = min_event_point;
            this.reward = reward;

        }
    }
}
