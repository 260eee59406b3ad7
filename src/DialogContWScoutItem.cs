/*
 * Fills one card row in the scout item dialog from master card data: name, comedy/action/serious
 * values and lead skill text. It also hides the adlib skill area, records the card id, and reuses
 * a single card icon child.
 */
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master.MCard;

public class DialogContWScoutItem : MonoBehaviour {

    public GameObject linkIcon;
    public UILabel labelName;
    public UILabel coLabelNum;
    public UILabel acLabelNum;
    public UILabel srLabelNum;
    public UILabel leadSkillLabel;
    public UILabel adlibSkillLabel;
    public GameObject btnScout;
    public GameObject ctrlAdlibSkill;//アドリブは存在しない

    /// <summary>
    /// Set by CardSetting and kept public so other code can read which card this row shows.
    /// </summary>
    public int cardId;

    /// <summary>
    /// カード情報の設定
    /// </summary>
    /// <param name="cardId_"></param>
    public void CardSetting(int cardId_)
    {
        MCardObject data = SysMaster.GetCardObject(cardId_);
        string cardTitle = string.Format(SysString.GetCommon(FixedStringAppStringCmn.ID.Bracket02), SysString.GetD_CardName(data.card_name_id));
        labelName.text = cardTitle + SysString.GetCharaFullName(data.chara_id);

		coLabelNum.text = data.comedy.ToString();
        acLabelNum.text = data.action.ToString();
        srLabelNum.text = data.serious.ToString();
        // The lead skill text comes from the star skill effect string, loaded under the "Scout"
        // tag.
        leadSkillLabel.text = SysMaster.GetStarSkillEffectString(cardId_, 1, "Scout");
        // Hidden on every call, whatever card is passed in.
        ctrlAdlibSkill.SetActive(false);
        cardId = cardId_; 
        GameObject go;
        // Only an empty holder gets a new icon; otherwise its first child is reused, so the row
        // never holds two icons.
        if (linkIcon.transform.childCount == 0)
        {
            go = AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon", linkIcon, "Scout");
        }
        else
        {
            go = linkIcon.transform.GetChild(0).gameObject;
        }
        go.GetComponent<UICardIcon>().SetTexture(cardId_, true, "Scout");
    }
}
