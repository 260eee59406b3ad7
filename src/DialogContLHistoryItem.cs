/*
 * Fills one scout-history row from a UScoutHistoryObject: the bracketed card name followed by the
 * character's full name, the scout name, the date with hyphens replaced by slashes, and a card
 * icon. The icon child is created only once and reused on later calls.
 */
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.User.UScoutHistory;

public class DialogContLHistoryItem : MonoBehaviour {

    public GameObject linkIcon;
    public UILabel itemLabelName;
    public UILabel itemLabelInfo;
    public UILabel itemLabelData;

    /// <summary>
    /// カード情報の設定
    /// </summary>
    /// <param name="historyData_"></param>
    public void CardSetting(UScoutHistoryObject historyData_)
    {
        MCardObject cardData = SysMaster.GetCardObject(historyData_.card_id);
        string cardTitle = string.Format(SysString.GetCommon(FixedStringAppStringCmn.ID.Bracket02), SysString.GetD_CardName(cardData.card_name_id));
        itemLabelName.text = cardTitle + SysString.GetCharaFullName(cardData.chara_id);        
        itemLabelInfo.text = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Scout, historyData_.scout_name_id);
        itemLabelData.text = Sys.GetFixedString(itemLabelData,historyData_.in_date.Replace("-", "/"));
        // Sets the label again through Scout string 2409 as a format string, with the
        // slash-separated date inserted.
        itemLabelData.text = string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Scout, 2409), historyData_.in_date.Replace("-", "/"));
        GameObject go;
        // Creates the icon only when the holder is empty; otherwise the first child is reused, so
        // repeated calls keep a single icon.
        if (linkIcon.transform.childCount == 0)
        {
            go = AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon", linkIcon, "Scout");
        }
        else
        {
            go = linkIcon.transform.GetChild(0).gameObject;
        }
        go.GetComponent<UICardIcon>().SetTexture(historyData_.card_id, true, "Scout");
    }
}
