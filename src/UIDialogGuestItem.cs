/*
 * A view for one guest or friend entry, with labels and objects wired in the inspector. Each
 * setter writes its value straight into one UI element, and numbers are shown through ToString.
 * SetBestSeason switches the colour index of the three stat labels. EnableFriend and EnableGuest
 * toggle their own objects independently.
 */
using UnityEngine;

public class UIDialogGuestItem : MonoBehaviour
{
    private const string prefabPath = "Prefab/UI/CardIcon/CardIcon";

    [Header("アイコンをぶら下げるリンク")] public GameObject linkIcon;

    private UICardIcon m_uicardIcon;

    [Header("名前のラベル")] public UILabel labelName;

    [Header("合計値のラベル")] public UILabel labelTotalNum;

    [Header("Co値のラベル")] public UILabel labelCoNum;

    [Header("Ac値のラベル")] public UILabel labelAcNum;

    [Header("Sr値のラベル")] public UILabel labelSrNum;

    [Header("スキル種類のラベル")] public UILabel labelSSkill;

    [Header("スキル情報のラベル")] public UILabel labelSkillInfo;

    [Header("スキルレベル情報のラベル")] public UILabel labelSkillLevelInfo;

    [Header("フレンドのゲームオブジェクト")] public GameObject friendGo;

    /// <summary>
    /// EnableFriend and EnableGuest do not switch each other off, so the caller sets both to show
    /// one state.
    /// </summary>
    [Header("ゲストのゲームオブジェクト")] public GameObject GuestGo;

    [Header("獲得フレンドポイントのラベル")] public UILabel labelFriendPtNum;

    [Header("称号画像")] public UITexture textureTitle;
    [Header("称号画像2")] public UITexture textureTitle2;

    [Header("Coカラーインデックス")] public PrideRia.UILabelColorContainer labelCoColorContainer;

    [Header("Acカラーインデックス")] public PrideRia.UILabelColorContainer labelAcColorContainer;

    [Header("Srカラーインデックス")] public PrideRia.UILabelColorContainer labelSrColorContainer;

    /// <summary>
    /// SetBestSeason does not change this container, so the friend point label keeps its colour.
    /// </summary>
    [Header("フレンドptカラーインデックス")] public PrideRia.UILabelColorContainer labelFriendPtColorContainer;

    public void SetName(string str)
    {
        labelName.text = str;
    }

    public void SetTotalNum(int num)
    {
        labelTotalNum.text = num.ToString();
    }

    public void SetCoNum(int num)
    {
        labelCoNum.text = num.ToString();
    }

    public void SetAcNum(int num)
    {
        labelAcNum.text = num.ToString();
    }

    public void SetSrNum(int num)
    {
        labelSrNum.text = num.ToString();
    }

    public void SetSkillLabel(string str)
    {
        labelSSkill.text = str;
    }

    public void SetSkill(string str)
    {
        labelSkillInfo.text = str;
    }

    public void SetSkillLevel(string str)
    {
        labelSkillLevelInfo.text = str;
    }

    public void EnableFriend(bool enable)
    {
        friendGo.SetActive(enable);
    }

    public void EnableGuest(bool enable)
    {
        GuestGo.SetActive(enable);
    }

    public void SetFriendPt(int num)
    {
        labelFriendPtNum.text = num.ToString();
    }

    /// <summary>
    /// Chooses colour index 1 when flag_ is true and 0 when it is false, and applies it to the Co,
    /// Ac and Sr labels only.
    /// </summary>
    public void SetBestSeason(bool flag_)
    {
        int index = 0;
        if (flag_)
        {
            index = 1;
        }
        labelCoColorContainer.ApplyColorIndex = index;
        labelAcColorContainer.ApplyColorIndex = index;
        labelSrColorContainer.ApplyColorIndex = index;
    }

    public void CreateIcon()
    {
    }

    public void SetIcon(int cardId)
    {
    }
}
