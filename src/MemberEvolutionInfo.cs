/*
 * Fills the bloom info panel with the base card's icon, names, level cap, bloom stage and coin
 * cost, and changes these values when a material card is selected. Init fixes the base card and
 * stores two callbacks; later SetInfo calls refresh level, bloom and coin labels for the given
 * material number. setCoin's affordability result decides which callback fires, and that result is
 * how the owner grays out or re-enables its bloom button. Each label method reads the base card
 * through m_baseCardNum, so Init must run before SetInfo.
 */
using System;
using UnityEngine;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.Master.MCard;

/// <summary>
/// メンバー：開化(カード情報)
/// </summary>
public class MemberEvolutionInfo : MonoBehaviour
{

    #region Fields

    [SerializeField]
    private GameObject m_linkIcon;

    [SerializeField]
    private UILabel    m_labelByName;

    [SerializeField]
    private UILabel    m_labelName;

    [SerializeField]
    private UILabel    m_labelLevel;

    [SerializeField]
    private UILabel    m_labelIconNum;

    [SerializeField]
    private UILabel    m_labelCoinNum;

    [SerializeField]
    private UILabel    m_labelRestCoin;

    [SerializeField]
    private UILabel    m_labelText;

    /// <summary>
    /// Base card being bloomed, set only by Init and read by the level, bloom and coin methods.
    /// </summary>
    private long m_baseCardNum;

    /// <summary>
    /// Called when no material is selected or coins are short; a null callback is only logged.
    /// </summary>
    private System.Action m_grayedOutDel;

    private System.Action m_grayedOutReleaseDel;

   #endregion


    #region Methods

    /// <summary>
    /// カードの情報を初期化処理
    /// </summary>
    public void Init(long cardNum_,Action grayedOutDel_ = null, Action grayedOutReleaseDel_ = null)
    {
        m_baseCardNum = cardNum_;

        // The icon and names show only the base card, so they are set once here rather than in
        // SetInfo.
        setTexture(cardNum_);
        setName(cardNum_);

        m_grayedOutDel = grayedOutDel_;
        m_grayedOutReleaseDel = grayedOutReleaseDel_;
    }

    /// <summary>
    /// カードの情報を表示する
    /// </summary>
    /// <param name="cardNum_">Card number.</param>
    public void SetInfo(long cardNum_)
    {
        bool isHaveMaterial = false;

        setLevelDetail(cardNum_);
        setEvolution(cardNum_);

        // Coin data is the only thing that decides the button state; the level and bloom labels do
        // not affect it.
        isHaveMaterial = setCoin(cardNum_); 

        if(isHaveMaterial)
        {
            App.Log("開花するボタングレーアウト解除");

            if (m_grayedOutReleaseDel != null)
            {
                m_grayedOutReleaseDel();
            }
            else
            {
                App.Log("m_grayedOutReleaseDel is Null");
            }
        }
        else
        {
            App.Log("開花するボタングレーアウト");

            if (m_grayedOutDel != null)
            {
                m_grayedOutDel();
            }
            else
            {
                App.Log("m_grayedOutDel is Null");
            }
        }
    }

    /// <summary>
    /// UICardIconの設定
    /// </summary>
    /// <param name="cardNum_">Card number.</param>
    public void setTexture(long cardNum_)
    {
        UCardObject card = SysUser.GetCardObject(cardNum_);

        // Falls back to the icon path for id 0 when the card number has no user card.
        string path = SysPath.GetCardIcon(0);

        if (card != null)
        {
            path = SysPath.GetCardIcon(card.card_id);
        }
        // The icon prefab is created only on first use; later calls reuse child 0 of m_linkIcon.
        if(m_linkIcon.transform.childCount == 0)
        {
            AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon", m_linkIcon, "Member");
        }

        var cardIcon = m_linkIcon.transform.GetChild(0).gameObject;

        cardIcon.GetComponent<UICardIcon>().SetTexture(AppResourceManager.Load<Texture>(path, "Member"));

        var icon = cardIcon.GetComponent<UICardIcon>();

        if (card != null)
        {
            MCardObject MasterData = SysMaster.GetCardObject(card.card_id);

            icon.SetTexture(MasterData.card_id, true, "Member");
            icon.SetEvolution(MasterData.bloom, MasterData.bloom_group_id);
            icon.EnableEvolution(true);

            // Attribute types other than these three leave the group unchanged, but the group is
            // still enabled below.
            switch ((Sys.AttrType)MasterData.attr_type)
            {
                case Sys.AttrType.Comedy:
                    icon.SetGroup(UICardIcon.Group.Co);
                    break;

                case Sys.AttrType.Action:
                    icon.SetGroup(UICardIcon.Group.Ac);
                    break;

                case Sys.AttrType.Serious:
                    icon.SetGroup(UICardIcon.Group.Sr);
                    break;
            }

            icon.EnableGroup(true);
        }
        else
        {
            icon.EnableTraining(false);
            icon.EnableGroup(false);
        }

        var longTap = LongTapHelper.Get(cardIcon);
        // Clearing the handler first stops repeated calls from stacking long-tap handlers; a
        // missing card gets none.
        longTap.OnLongTap = null;
        if (card != null)
        {
            longTap.OnLongTap += () =>
            {
                MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen(cardNum_);
            };
        }

        cardIcon.GetComponent<UICardIcon>().DisabledScrollViewItem();


    }

    /// <summary>
    /// 基本のカード名と、素材元のカード名を表示
    /// </summary>
    /// <param name="cardNum_">Card number.</param>
    public void setName(long cardNum_)
    {
        UCardObject ucard = SysUser.GetCardObject(cardNum_);

        if (ucard != null)
        {
            MCardObject mcard = SysMaster.GetCardObject(ucard.card_id);

            var strCardName = MonoSingleton<MemberManager>.Instance.m_strColorBlack + SysString.GetD_CardName(mcard.card_name_id);
            // The card name is wrapped with the common Bracket02 format string, and the
            // character's full name goes to the second label.
            m_labelByName.text   = MonoSingleton<MemberManager>.Instance.GetStringCmn(FixedStringAppStringCmn.ID.Bracket02, strCardName);

            m_labelName.text   = MonoSingleton<MemberManager>.Instance.m_strColorBlack + SysString.GetCharaFullName(mcard.chara_id);
        }
        else
        {
            // A missing card still gets the black color prefix with empty text.
            m_labelByName.text   = MonoSingleton<MemberManager>.Instance.m_strColorBlack + string.Empty;
            m_labelName.text   = MonoSingleton<MemberManager>.Instance.m_strColorBlack + string.Empty;
        }
    }

    /// <summary>
    /// 基本と素材のデータ、素材を選択している場合基本+素材のデータを表示
    /// </summary>
    /// <param name="cardNum_">Card number.</param>
    public void setLevelDetail(long cardNum_)
    {
        string baseLevelStr = string.Empty;
        string materialLevelStr  = string.Empty;

        string strLevel = MonoSingleton<MemberManager>.Instance.GetStringCmn(FixedStringAppStringCmn.ID.Level);
        var userBaseCardData = SysUser.GetCardObject(m_baseCardNum);

        // Shows current level over the base card's present max level, for example "45/60".
        baseLevelStr = MonoSingleton<MemberManager>.Instance.m_strColorBlack + userBaseCardData.card_level + "/" + SysMaster.GetCardMaxLevel(userBaseCardData.card_id);

        if (SysUser.GetCardObject(cardNum_) != null)
        {
            // With a material selected, the new cap is the rarity's level_max plus add_level for
            // the next bloom stage; for example 60 + 10 shows "45/70" with the cap in the positive
            // color.
            int levelMax = Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.param.level_max[SysMaster.GetCardObject(userBaseCardData.card_id).rarity];
            int addLevelMax = Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.bloom.add_level[SysMaster.GetCardObject(userBaseCardData.card_id).bloom + 1];
            materialLevelStr = MonoSingleton<MemberManager>.Instance.m_strColorBlack + userBaseCardData.card_level + "/" + MonoSingleton<MemberManager>.Instance.m_strColorPositive + (levelMax + addLevelMax).ToString();
        }
        else
        {
            materialLevelStr = MonoSingleton<MemberManager>.Instance.m_strColorBlack + userBaseCardData.card_level + "/" + SysMaster.GetCardMaxLevel(userBaseCardData.card_id);
        }

        m_labelLevel.text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_InfoSet01, strLevel, baseLevelStr, materialLevelStr);
    }

    /// <summary>
    /// 基本と素材のデータ、素材を選択している場合基本+素材のデータを表示
    /// </summary>
    /// <param name="cardNum_">Card number.</param>
    public void setEvolution(long cardNum_)
    {
        string baseEvolution = string.Empty;
        string materialEvolution = string.Empty;
        string ActiveStr = string.Empty;

        // 選択基本カードのユーザーデータを取得
        var userBaseCardData = SysUser.GetCardObject(m_baseCardNum);

        var mcard = SysMaster.GetCardObject(userBaseCardData.card_id);

        // The stage is shown out of a fixed 2, for example "0/2".
        baseEvolution = MonoSingleton<MemberManager>.Instance.m_strColorBlack + mcard.bloom + "/" + 2;

        if (SysUser.GetCardObject(cardNum_) != null)
        {
            // With a material the next stage is shown in the positive color; base bloom 0 shows
            // "0/2" and "1/2".
            materialEvolution = MonoSingleton<MemberManager>.Instance.m_strColorPositive + (mcard.bloom + 1).ToString() + MonoSingleton<MemberManager>.Instance.m_strColorBlack + "/" + 2;

            // Text01 is used only when a material is selected and the base is at bloom 0; all
            // other cases use Text02.
            ActiveStr = mcard.bloom == 0
                      ? MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Evo_Text01)
                      : MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Evo_Text02);
        }
        else
        {
            materialEvolution = MonoSingleton<MemberManager>.Instance.m_strColorBlack + mcard.bloom + "/" + 2;
            ActiveStr = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Evo_Text02);
        }

        m_labelIconNum.text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_InfoSet02, baseEvolution, materialEvolution);
        m_labelText.text    = ActiveStr;

    }

    /// <summary>
    /// Setups the coin.
    /// </summary>
    /// <param name="cardNum_">Card number.</param>
    private bool setCoin(long cardNum_)
    {
        bool isHaveMaterial = false;

        // 選択基本カードのユーザーデータを取得
        var userBaseCardData = SysUser.GetCardObject(m_baseCardNum);

        string maxCoinNum = string.Empty;
        string restCoinNum = string.Empty;
        string haveCoinNum = string.Empty;

        if (SysUser.GetCardObject(cardNum_) != null)
        {
            var mcard = SysMaster.GetCardObject(userBaseCardData.card_id);
            // Cost comes from the base card's rarity and its next bloom stage, not from the
            // material card.
            var coinDic = Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.bloom.consume_coin[mcard.rarity];
            int needCoin = coinDic[mcard.bloom + 1];

            // For example 5000 coins with a 3000 cost leaves 2000 and returns true; a 6000 cost
            // leaves -1000, uses the warning color and returns false.
            int restCoin = MonoSingleton<MemberManager>.Instance.PossessionCoin - needCoin;
            string restCoinCol = MonoSingleton<MemberManager>.Instance.m_strColorNegative;

            if (restCoin >= 0)
            {
                restCoinCol = MonoSingleton<MemberManager>.Instance.m_strColorNegative;
                isHaveMaterial = true;
            }
            else
            {
                App.Log("コイン不足");

                restCoinCol = MonoSingleton<MemberManager>.Instance.m_strColorWarning;
                isHaveMaterial = false;
            }

            maxCoinNum = MonoSingleton<MemberManager>.Instance.m_strColorNegative + needCoin;
            restCoinNum = MonoSingleton<MemberManager>.Instance.m_strColorBlack + MonoSingleton<MemberManager>.Instance.PossessionCoin;
            haveCoinNum = restCoinCol + restCoin;

        }
        else
        {
            // Without a material the cost shows 0, both coin values show the current holdings, and
            // the method returns false.
            maxCoinNum = MonoSingleton<MemberManager>.Instance.m_strColorBlack + 0;
            restCoinNum = MonoSingleton<MemberManager>.Instance.m_strColorBlack + MonoSingleton<MemberManager>.Instance.PossessionCoin;
            haveCoinNum = MonoSingleton<MemberManager>.Instance.m_strColorBlack + MonoSingleton<MemberManager>.Instance.PossessionCoin;
        }

        m_labelCoinNum.text = maxCoinNum;
        // The rest label pairs current holdings with the amount left after paying.
        m_labelRestCoin.text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_InfoSet02, restCoinNum, haveCoinNum);

        return isHaveMaterial;

    }

    #endregion

}
