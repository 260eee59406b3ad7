/*
 * Fills one row of the exchange list for a given exchange id. The row shows the one or two items
 * paid, the item received with its name and details, the deadline, the remaining count, and
 * whether the exchange button can be pressed. InsideCallBack reads the master and user exchange
 * records and checks the user's coins or item stock against each cost. It routes icon taps to
 * detail dialogs and the button press to a confirmation dialog, both through
 * ExchangeDialogManager. AutoAttachInHierarchy fills the serialized references by looking up child
 * names.
 */
using System;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;
using Comm.Core.Api.GenericObjects.Master.MExchange;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using Comm.Core.Api.GenericObjects.User.UExchange;
using Comm.Core.Api.GenericObjects.User.UItem;
using UnityEngine;

// ================================
// add namespaces
// ================================
using UnityEngine.Serialization;


/// <summary>
/// Exchange scroll view item.
/// </summary>
public class ExchangeScrollViewItem : CommonCamScrollViewItem {
    // ================================
    // prefab serialized fields
    // ================================
    [FormerlySerializedAs("m_iconBf01")] [SerializeField]
    ExchangeItemIcon m_iconBf01;
    [FormerlySerializedAs("m_iconBf02")] [SerializeField]
    ExchangeItemIcon m_iconBf02;
    [FormerlySerializedAs("m_iconAf")] [SerializeField]
    ExchangeItemIcon m_iconAf;
    [FormerlySerializedAs("m_labelName")] [SerializeField]
    UILabel m_labelName;
    [FormerlySerializedAs("m_info")] [SerializeField]
    CommonLabelObject m_info;
    [FormerlySerializedAs("m_param")] [SerializeField]
    ExchangeCardParam m_param;
    [FormerlySerializedAs("m_labelLimit")] [SerializeField]
    UILabel m_labelLimit;
    [FormerlySerializedAs("m_button")] [SerializeField]
    CommonButton m_button;
    [FormerlySerializedAs("m_labelRest")] [SerializeField]
    UILabel m_labelRest;

    // ================================
    // variables const
    // ================================

    // ================================
    // static variables
    // ================================

    // ================================
    // variables
    // ================================

    // ================================
    // functions (for lua inject)
    // ================================

    // ================================
    // override
    // ================================
    /// <summary>
    /// Auto this instance.
    /// </summary>
    [ContextMenu("AutoAttachInHierarchy")]
    public override void AutoAttachInHierarchy() {
        // The base class attaches its own references first. Then each field is looked up by child
        // name or by component type.
        base.AutoAttachInHierarchy();

        setHierarchy<ExchangeItemIcon>(out m_iconBf01, "Ctrl_BfItem01", false);
        setHierarchy<ExchangeItemIcon>(out m_iconBf02, "Ctrl_BfItem02", false);
        setHierarchy<ExchangeItemIcon>(out m_iconAf, "Ctrl_AfItem", false);
        setHierarchy<UILabel>(out m_labelName, "Label_Name", false);
        setHierarchy<CommonLabelObject>(out m_info);
        setHierarchy<ExchangeCardParam>(out m_param);
        setHierarchy<UILabel>(out m_labelLimit, "Label_Limit", false);
        setHierarchy<CommonButton>(out m_button);
        setHierarchy<UILabel>(out m_labelRest, "Label_Rest", false);
    }

    /// <summary>
    /// Insides the index of the call back.
    /// </summary>
    /// <param name="exchange_id">Index.</param>
    public override void InsideCallBack(int exchange_id) {
        // Starts true, and each cost check ANDs into it. A cost that is neither a coin nor one of
        // the three listed item types leaves it unchanged.
        bool is_affordable_with_user_items = true;

        //交換所に設定されていれば取得できるはず
        var m_exchangeObt = SysMaster.GetExchangeObject(exchange_id);
        // Can be null. The remaining-count logic below then treats the full max_count as
        // remaining.
        var u_exchangeObt = SysUser.GetExchangeObject(exchange_id);

        // 引き換え対象
        ItemEventInfoObject bf01 = m_exchangeObt.from.item_event_info[0];
        // The first cost entry is read unconditionally, so from.item_event_info must have at least
        // one element.
        m_iconBf01.Setup(bf01.type, bf01.num, bf01.option_id, "MenuExchange");
        m_iconBf01.SetDelegate(() => {
            onClickIcon(bf01);
        });

        if (Sys.CheckItemType(bf01.type, Sys.ItemType.Coin)) {
            // Affordable only when CoinCount is at least the cost. For example, 50 coins against a
            // cost of 100 makes it false.
            is_affordable_with_user_items &= !(SysUser.CoinCount < bf01.num);
        } else if (Sys.CheckItemType(bf01.type, new[] { Sys.ItemType.ConsumeItem, Sys.ItemType.OthersItem, Sys.ItemType.TrainingItem })) {
            // option_id must have a value here, or Value throws.
            UItemObject userItem = SysUser.GetItemObject(bf01.option_id.Value);
            // An item the user does not hold counts as not affordable.
            is_affordable_with_user_items &= (userItem == null) ? false : !(userItem.num < bf01.num);
        }

        // 引き換え対象2
        ItemEventInfoObject bf02 = null;
        // 2つ目の引き換え対象があるとき
        bool hasSecondItem = m_exchangeObt.from.item_event_info.Length > 1;
        // The second cost icon shows only when the exchange lists more than one cost.
        m_iconBf02.SetActive(hasSecondItem);
        if (hasSecondItem) {
            // When there is no second cost, bf02 stays null and is passed as null to the
            // confirmation dialog.
            bf02 = m_exchangeObt.from.item_event_info[1];
            m_iconBf02.Setup(bf02.type, bf02.num, bf02.option_id, "MenuExchange");
            m_iconBf02.SetDelegate(() => {
                onClickIcon(bf02);
            });

            if (Sys.CheckItemType(bf02.type, Sys.ItemType.Coin)) {
                is_affordable_with_user_items &= !(SysUser.CoinCount < bf02.num);
            } else if (Sys.CheckItemType(bf02.type, new[] { Sys.ItemType.ConsumeItem, Sys.ItemType.OthersItem, Sys.ItemType.TrainingItem })) {
                UItemObject userItem = SysUser.GetItemObject(bf02.option_id.Value);
                is_affordable_with_user_items &= (userItem == null) ? false : !(userItem.num < bf02.num);
            }
        }


        // 引き換え先.
        var af01 = m_exchangeObt.to.item_event_info[0];
        // Only the first reward entry is shown, and its name comes from SysString.GetRewardItem.
        m_iconAf.Setup(af01.type, af01.num, af01.option_id, "MenuExchange");
        m_iconAf.SetDelegate(() => {
            onClickIcon(af01);
        });
        m_labelName.text = SysString.GetRewardItem(af01.type, af01.option_id, AppSceneExchange.CardNotation);

        // Reward type 20 shows the card's attribute icon and its three parameters instead of the
        // text info label.
        if (af01.type == 20) {
            var boostObt = SysMaster.GetBoostCardObject(AppScene<AppSceneExchange>.Instance.BoostList, af01.option_id.Value);
            // boost_type is taken as 0 when the current BoostList has no entry for this card. Any
            // badge other than None turns on the boost color.
            var isBoost = (UICardIcon.SeasonBadge)((boostObt != null) ? boostObt.boost_type : 0);
            m_info.gameObject.SetActive(false);
            m_param.gameObject.SetActive(true);
            var cardObj = SysMaster.GetCardObject(af01.option_id.Value);
            m_param.SetTypeIcon((Sys.AttrType)cardObj.attr_type);
            m_param.SetBoostColor(isBoost != UICardIcon.SeasonBadge.None);

            // Parameters come from GetCardParamator with arguments 1 and 0, and comedy, action and
            // serious are passed in that order.
            var param = SysMaster.GetCardParamator(cardObj.card_id, 1, 0);
            m_param.SetNum(param.comedy, param.action, param.serious);
        } else {
            m_info.gameObject.SetActive(true);
            m_param.gameObject.SetActive(false);
            m_info.SetLabel(SysString.GetItemText((int)m_exchangeObt.exchange_explanation_id));
        }



        // Master exchange_type 2 shows the time left until ed_date, and every other type shows the
        // Ec_LimitOff string.
        if (m_exchangeObt.exchange_type == 2) {
            DateTime limitDate = SysRequest.StringToDate(m_exchangeObt.ed_date);
            m_labelLimit.text = getLimitedString(limitDate);
        } else {
            m_labelLimit.text = SysString.GetExchange((FixedStringAppStringExchange.ID.Ec_LimitOff));
        }

        // The delegate ignores the button state and captures this row's id and items.
        m_button.SetDelegate((state) => {
            onPressButton(exchange_id, bf01, bf02, af01);
        });

        // ラベル.
        int restValue = 0;
        // Remaining is max_count minus get_count. For example, max 5 with 2 already taken gives 3,
        // and with no user record it gives 5.
        if (u_exchangeObt == null) {
            restValue = m_exchangeObt.max_count;
        } else {
            restValue = m_exchangeObt.max_count - u_exchangeObt.get_count;
        }

        // max_count 0 takes priority and shows Ec_InfoSet04, whatever restValue is. A remaining
        // count of zero shows Ec_InfoSet03, and any other value is formatted into Ec_InfoSet02.
        if (m_exchangeObt.max_count == 0) {
            string label = SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_InfoSet04);
            m_labelRest.text = label;
        } else if (restValue == 0) {
            string label = SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_InfoSet03);
            m_labelRest.text = label;
        } else {
            var format = SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_InfoSet02);
            m_labelRest.text = string.Format(format, restValue);
        }

        // The button is enabled only when the costs are affordable and either some count remains
        // or max_count is 0.
        if ((restValue > 0 && is_affordable_with_user_items) || (m_exchangeObt.max_count == 0 && is_affordable_with_user_items)) {
            m_button.EnableCollider(true);
            m_button.SetGreyedOut(false);
        } else {
            m_button.EnableCollider(false);
            m_button.SetGreyedOut(true);
        }
    }

    /// <summary>
    /// Uses whole days when at least one remains, otherwise whole hours. For example, 2 days 5
    /// hours gives 2 days, and 0 days 3 hours gives 3 hours. Under an hour, or past the date, the
    /// result is 0 hours.
    /// </summary>
    string getLimitedString(DateTime limitDate) {
        string format = SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_InfoSet01);
        var span = (limitDate - AppUser.Date);
        if (span.Days > 0) {
            return string.Format(format, span.Days, SysString.UnitDay);
        }
        if (span.Hours > 0) {
            return string.Format(format, span.Hours, SysString.UnitHour);
        }
        return string.Format(format, 0, SysString.UnitHour);
    }

    /// <summary>
    /// Outsides the index of the call back.
    /// </summary>
    /// <param name="index">Index.</param>
    public override void OutsideCallBack(int index) {
    }

    // ================================
    // functions
    // ================================
    /// <summary>
    /// Ons the touch button.
    /// </summary>
    void onPressButton(int exchange_id, ItemEventInfoObject bf01, ItemEventInfoObject bf02, ItemEventInfoObject af01) {
        // bf02 may be null here when the exchange has a single cost.
        MonoSingleton<ExchangeDialogManager>.Instance.InConfirmExchange(exchange_id, bf01, bf02, af01);
    }

    /// <summary>
    /// Ons the touch icon.
    /// </summary>
    /// <param name="info">Info.</param>
    void onClickIcon(ItemEventInfoObject info) {
        // Only cards and the three item types open a dialog. Any other type, such as coins, does
        // nothing on tap.
        switch ((Sys.ItemType)info.type) {
        case Sys.ItemType.Card:
            MonoSingleton<ExchangeDialogManager>.Instance.InCardDetail(info);
            break;
        case Sys.ItemType.ConsumeItem:
        case Sys.ItemType.TrainingItem:
        case Sys.ItemType.OthersItem:
            MonoSingleton<ExchangeDialogManager>.Instance.InItemInfo(info);
            break;
        }
    }
}
