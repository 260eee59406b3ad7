/*
 * Fills a result panel that shows a card's values before and after one special training step.
 * OnStart looks up the user's card and its master record, gets the card's current parameters, and
 * writes each "before" value by stepping the current one back (training and ad-lib level by one,
 * the three attributes by the rarity-indexed bonus). Texts carry NGUI colour tags, so each number
 * switches colour inside one label. OnStart also loads the card image and sets the plus mark.
 * Start and Update are empty, so nothing happens until a caller runs OnStart with a card number.
 */
using UnityEngine;


public class MemberStagingResultParamUp : MonoBehaviour
{

    [SerializeField][Header("テクスチャ")]
    private UITexture m_imgChr;
    [SerializeField]
    private GameObject m_plusMark;

    [SerializeField][Header("名前")]
    private UILabel m_labelByName;
    [SerializeField]
    private UILabel m_labelName;

    [SerializeField][Header("特訓")]
    private UILabel m_trainingNum;
    [SerializeField][Header("アドリブ")]
    private UILabel m_labelAdlibNum;

    [SerializeField][Header("属性")]
    private UILabel m_coRestNum;
    [SerializeField]
    private UILabel m_acRestNum;
    [SerializeField]
    private UILabel m_srRestNum;

    private string m_strColorDefault;
    private string m_strClolrPositive;
    private string m_strClolrNegative;
    private string m_strClolrMiddle;

    private const string Slash = "/";

    /// <summary>
    /// Index into the specialtraining add_parameter table; OnStart sets it to the card's rarity, so
    /// AddParameter reads index 0 if used before OnStart.
    /// </summary>
    int m_addParameter;

    /// <summary>
    /// Looked up fresh on each read; an index past the table's end throws.
    /// </summary>
    private int AddParameter
    {
        get
        {
            return Comm.ApiCommManager.Instance.DataStoreReader.lowData.card.specialtraining.add_parameter[m_addParameter];
        }
    }

    void Start ()
    {
        
    }
	
	void Update ()
    {
		
	}

    /// <summary>
    /// Expects trainingNumber to be the count after the training just done, since each "before"
    /// value is derived by stepping back from it.
    /// </summary>
    public void OnStart(long cardNum)
    {
        // NGUI colour tags, prefixed to text so the following characters take that colour until
        // the next tag.
        m_strColorDefault = "[323232FF]";
        m_strClolrPositive = "[FF0099FF]";
        m_strClolrNegative = "[1374E1FF]";
        m_strClolrMiddle = "[FF0000FF]";

        Comm.Core.Api.GenericObjects.User.UCard.UCardObject cardObj = SysUser.GetCardObject(cardNum);
        Comm.Core.Api.GenericObjects.Master.MCard.MCardObject CardMaster = SysMaster.GetCardObject(cardObj.card_id);
        //アドリブ特訓数、会話力増加用
        int trainingNumber = cardObj.specialtraining;
        //特訓増加数のインデックス
        m_addParameter = CardMaster.rarity;
        // Parameters at the current level and training count, so comedy, action and serious
        // already include this training's bonus.
        SysMaster.CardParamator CardParam = SysMaster.GetCardParamator(cardObj.card_id, cardObj.card_level, trainingNumber);
        int comedyNum = CardParam.comedy;
        int actionNum = CardParam.action;
        int seriousNum = CardParam.serious;
        int rarity = CardMaster.bloom;
        string charaName = SysString.GetD_CardName(CardMaster.card_name_id);
        string clharaFullname = SysString.GetCharaFullName(CardMaster.chara_id);
        // The fixed string is expected to hold a {0} slot for the card name.
        m_labelByName.text = string.Format(PrideRia.FixedStringManager.Instance.GetString(
            FixedStringAppCategory.ID.Cmn, 338), charaName);
        m_labelName.text = clharaFullname;

        //特訓数
        string befoerTrainig = m_strColorDefault + (trainingNumber - 1).ToString() + Slash + SysMaster.MAX_SPECIAL_TRAINING_NUMBER;
        // Example with trainingNumber 3: before reads "2/max" in default colour and after reads
        // "3" in positive colour followed by "/max".
        string afterTrainig = m_strClolrPositive + trainingNumber.ToString() + m_strColorDefault + Slash + SysMaster.MAX_SPECIAL_TRAINING_NUMBER;
        // 特訓成功
        m_trainingNum.text =
            string.Format(
                PrideRia.FixedStringManager.Instance.GetString(
                    FixedStringAppCategory.ID.Member, 340), befoerTrainig, afterTrainig);
       

        // アドリブ
        int beforeAdlibLevel = SysUser.GetAdlibSkillLevel(trainingNumber);
        // The level is derived from the training count and shown as level − 1 before and level
        // after.
        string beoforeAdlib = m_strColorDefault + (beforeAdlibLevel - 1).ToString() + Slash + SysMaster.MAX_ADLIB_SKILL_LEVEL;
        string afterAdlib = m_strClolrPositive + beforeAdlibLevel + m_strColorDefault + Slash + SysMaster.MAX_ADLIB_SKILL_LEVEL;
        m_labelAdlibNum.text =
            string.Format(
                PrideRia.FixedStringManager.Instance.GetString(
                    FixedStringAppCategory.ID.Member, 340), beoforeAdlib, afterAdlib);

        // 属性
        int num = AddParameter;
        // Example: comedy 120 with a bonus of 5 shows 115 before and 120 after; action and serious
        // use the same bonus.
        string coBefore = m_strColorDefault + (comedyNum - num).ToString();
        string coAfter = m_strClolrPositive + comedyNum.ToString();
        m_coRestNum.text =
            string.Format(
                PrideRia.FixedStringManager.Instance.GetString(
                    FixedStringAppCategory.ID.Member, 340), coBefore, coAfter);

        string acBefore = m_strColorDefault + (actionNum - num).ToString();
        string acAfter = m_strClolrPositive + actionNum.ToString();
        m_acRestNum.text =
            string.Format(
                PrideRia.FixedStringManager.Instance.GetString(
                    FixedStringAppCategory.ID.Member, 340), acBefore, acAfter);


        string srBefore = m_strColorDefault + (seriousNum - num).ToString();
        string srAfter = m_strClolrPositive + seriousNum.ToString();
        m_srRestNum.text =
            string.Format(
                PrideRia.FixedStringManager.Instance.GetString(
                    FixedStringAppCategory.ID.Member, 340), srBefore, srAfter);


        //イメージ
        string path = SysPath.GetCard02(cardObj.card_id);
        // Loads the image under the "MemberStaging" group.
        m_imgChr.mainTexture = AppResourceManager.Load<Texture>(path, "MemberStaging");
        
        //＋マーク
        if(rarity >= 2)
        {
            // A rarity outside these four cases leaves the sprite name unchanged, though the mark
            // is still shown.
            switch((Sys.Rarity)CardMaster.rarity)
            {
                case Sys.Rarity.N:
                    m_plusMark.GetComponent<UISprite>().spriteName = "Plus02_Rarity01";
                    break;
                case Sys.Rarity.R:
                    m_plusMark.GetComponent<UISprite>().spriteName = "Plus02_Rarity02";
                    break;
                case Sys.Rarity.SR:
                    m_plusMark.GetComponent<UISprite>().spriteName = "Plus02_Rarity03";
                    break;
                case Sys.Rarity.SSR:
                    m_plusMark.GetComponent<UISprite>().spriteName = "Plus02_Rarity04";
                    break;
            }

            m_plusMark.SetActive(true);
        }
        else
        {
            m_plusMark.SetActive(false);
        }
    }

}
