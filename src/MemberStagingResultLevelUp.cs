using UnityEngine;

/// <summary>
/// Fills the self-training result dialog: the card's name and picture, its level and skill star
/// level before and after, the experience gained, and the experience gauge.
/// </summary>
public class MemberStagingResultLevelUp : MonoBehaviour
{
    //画像
    [SerializeField][Header("テクスチャ")]
    private UITexture imgChr;

    //名前
    [SerializeField][Header("名前")]
    private UILabel labelByName;
    [SerializeField]
    private UILabel labelName;

    //レベル
    [SerializeField][Header("レベル")]
    private UILabel labelLevel;

    //経験値
    [SerializeField][Header("経験値")]
    private UILabel labelExp;
    [SerializeField]
    private UISprite expGauge;

    //スキルスター
    [SerializeField][Header("スキルスター")]
    private UILabel labelSkillStar;

    //文字列設定
    private string m_strColorDefault;//黒
    private string m_strClolrPositive;//ピンク

    /// <param name="cardNum">カード番号</param>
    public void Init(long cardNum)
    {
        m_strColorDefault = "[323232FF]";
        m_strClolrPositive = "[FF0099FF]";

        var scene = AppScene<AppSceneMemberStaging>.Instance;
        var uCard = SysUser.GetCardObject(cardNum);
        var mCard = SysMaster.GetCardObject(uCard.card_id);

        //名前
        labelByName.text = string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 338), SysString.GetD_CardName(mCard.card_name_id));
        labelName.text = SysString.GetCharaFullName(mCard.chara_id);

        //レベル・スキルスター（前 → 後）
        labelLevel.text = beforeAfter(scene.m_baseCardBeforLevel, uCard.card_level);
        labelSkillStar.text = beforeAfter(scene.m_skillStarLevel, uCard.star_level);

        //獲得経験値
        labelExp.text = scene.m_getExp.ToString();
        // The gauge fills in OnInFInish, once the dialog is open.
        expGauge.fillAmount = 0f;

        //画像
        imgChr.mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard02(uCard.card_id), "MemberStaging");
    }

    /// <summary>
    /// ダイアログ登場後
    /// </summary>
    public void OnInFInish()
    {
        expGauge.fillAmount = AppScene<AppSceneMemberStaging>.Instance.m_expGauge;
    }

    string beforeAfter(int before_, int after_)
    {
        string before = m_strColorDefault + before_;
        string after = (before_ != after_ ? m_strClolrPositive : m_strColorDefault) + after_ + m_strColorDefault;
        return string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Member, 340), before, after);
    }
}
