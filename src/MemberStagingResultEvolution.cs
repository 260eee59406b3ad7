/*
 * Fills the bloom result panel for one user card. OnStart reads the card's master record and
 * treats its current bloom count as the value after blooming, with one less as the value before.
 * From these it writes the name labels, the before/after count text, the character texture and the
 * plus mark. rarityTextureSet then switches on one Before and one After rarity indicator, chosen
 * by base rarity and bloom count. Nothing is switched off, so every other indicator keeps whatever
 * state the prefab gave it.
 */
using UnityEngine;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.Master.MCard;

public class MemberStagingResultEvolution : MonoBehaviour
{

    // ---- //
    // 変数 //
    // ---- //
    #region
    //画像
    [Header("テクスチャ")]
    public UITexture imgChr;

    //アニメ用
    public GameObject plusMark;

    //名前
    [Header("名前")]
    public UILabel labelByName;
    public UILabel labelName;

    //開花
    [Header("開花")]
    public UILabel labelEvolutionNum;

    //レアリティ前
    [Header("レアリティ前(Before)")]
    public GameObject rarityBefore01A;
    /// <summary>
    /// The number is the rarity column and the letter the bloom stage; rarityTextureSet shows A or
    /// B in this row and the next letter in the matching After row.
    /// </summary>
    public GameObject rarityBefore01B;
    public GameObject rarityBefore01C;
    public GameObject rarityBefore02A;
    public GameObject rarityBefore02B;
    public GameObject rarityBefore02C;
    public GameObject rarityBefore03A;
    public GameObject rarityBefore03B;
    public GameObject rarityBefore03C;
    public GameObject rarityBefore04A;
    public GameObject rarityBefore04B;
    public GameObject rarityBefore04C;

    //レアリティ今
    [Header("レアリティ今(After)")]
    public GameObject rarityAfter01A;
    public GameObject rarityAfter01B;
    public GameObject rarityAfter01C;
    public GameObject rarityAfter02A;
    public GameObject rarityAfter02B;
    public GameObject rarityAfter02C;
    public GameObject rarityAfter03A;
    public GameObject rarityAfter03B;
    public GameObject rarityAfter03C;
    public GameObject rarityAfter04A;
    public GameObject rarityAfter04B;
    public GameObject rarityAfter04C;

    //レアリティＡ（開花前）Ｂ（開花後）


    enum RarityAndBloomCount
    {
        /// <summary>
        /// The tens digit is the base rarity and the units digit the bloom count, matching the key
        /// that rarityTextureSet builds as rarity * 10 + bloomCount.
        /// </summary>
        N1 = 11,
        N2 = 12,
        R1 = 21,
        R2 = 22,
        SR1 = 31,
        SR2 = 32,
        SSR1 = 41,
        SSR2 = 42
    }

    //文字列設定
    private string m_strColorDefault;//黒
    private string m_strClolrPositive;//ピンク
    private string m_strClolrNegative;//青
    private string m_strClolrMiddle;//赤 戻るのみで使用
    #endregion
    // ------------ //
    // 初期化・開始 //
    // ------------ //
    #region
    /// <param name="cardNum">カード番号</param>
    public void OnStart(long cardNum)
    {
        // These inline color tags are placed in front of label text, and they are set on each call
        // rather than at declaration.
        m_strColorDefault = "[323232FF]";
        m_strClolrPositive = "[FF0099FF]";
        m_strClolrNegative = "[1374E1FF]";
        m_strClolrMiddle = "[FF0000FF]";

        //--------------------------------
        //開花結果演出に必要なカードの情報取得
        //--------------------------------
        //カード情報取得
        var uCard = SysUser.GetCardObject(cardNum);
        var cardId = uCard.card_id;
        var mCard = SysMaster.GetCardObject(cardId);
        // The master bloom value is read as the count after this bloom, and the previous count is
        // derived from it below.
        int bloomBefore = mCard.bloom;
        int rarityBefore = mCard.rarity;

        //カード名取得
        var cardName = SysString.GetD_CardName(mCard.card_name_id);
        var characterName = SysString.GetCharaFullName(mCard.chara_id);

        //--------------------------------
        //名前
        //--------------------------------
        labelByName.text = string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 338), cardName);
        labelName.text = characterName;

        //--------------------------------
        //レアリティ
        //--------------------------------
        string strevolBef = m_strColorDefault + (bloomBefore - 1).ToString() + "/2";
        // For bloom 2 this gives before text "1/2" and after text "2/2", with only the leading 2
        // in the positive color; both strings become the two format arguments of fixed string
        // Member 340.
        string strevolAfter = m_strClolrPositive + (bloomBefore).ToString() + m_strColorDefault + "/2";

        labelEvolutionNum.text = string.Format(PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Member, 340), strevolBef, strevolAfter);
        // The same bloom count is passed here, so the indicator pair follows the after value; for
        // example, rarity 2 with bloom 1 selects R1.
        rarityTextureSet(rarityBefore, bloomBefore);


        //--------------------------------
        //画像
        //--------------------------------
        var resource_path = SysPath.GetCard02(cardId);
        // The texture is loaded under the "MemberStaging" group, the same name that was passed
        // when the result dialog was created.
        imgChr.mainTexture = AppResourceManager.Load<Texture>(resource_path, "MemberStaging");

        //--------------------------------
        //記号
        //--------------------------------
        if (bloomBefore >= 2)
        {
            // Each case maps a rarity to its plus sprite; an unlisted rarity keeps the current
            // sprite name, but the mark is still shown.
            switch ((Sys.Rarity)rarityBefore)
            {
                case Sys.Rarity.N: plusMark.GetComponent<UISprite>().spriteName = "Plus02_Rarity01"; break;
                case Sys.Rarity.R: plusMark.GetComponent<UISprite>().spriteName = "Plus02_Rarity02"; break;
                case Sys.Rarity.SR: plusMark.GetComponent<UISprite>().spriteName = "Plus02_Rarity03"; break;
                case Sys.Rarity.SSR: plusMark.GetComponent<UISprite>().spriteName = "Plus02_Rarity04"; break;
                default: break;
            }
            plusMark.SetActive(true);
        }
        else
        {
            // Below bloom 2 the plus mark is hidden.
            plusMark.SetActive(false);
            
        }

    }
    #endregion

    // ------------ //
    // 　関数一覧   //
    // ------------ //
    #region
    /// <summary>
    /// 基礎レアリティと開花数を渡して適切な画像を表示
    /// </summary>
    /// <param name="rarity">レアリティ</param>
    /// <param name="bloomCount">開花数</param>
    void rarityTextureSet(int rarity, int bloomCount)
    {
        // For example, rarity 3 and bloom 2 give 32, which is SR2, so rarityBefore03B and
        // rarityAfter03C are shown. Keys with no case, such as bloom 0 or 3, switch nothing on.
        switch ((RarityAndBloomCount)(rarity * 10 + bloomCount))
        {
            case RarityAndBloomCount.N1: rarityBefore01A.SetActive(true); rarityAfter01B.SetActive(true); break;
            case RarityAndBloomCount.N2: rarityBefore01B.SetActive(true); rarityAfter01C.SetActive(true); break;
            case RarityAndBloomCount.R1: rarityBefore02A.SetActive(true); rarityAfter02B.SetActive(true); break;
            case RarityAndBloomCount.R2: rarityBefore02B.SetActive(true); rarityAfter02C.SetActive(true); break;
            case RarityAndBloomCount.SR1: rarityBefore03A.SetActive(true); rarityAfter03B.SetActive(true); break;
            case RarityAndBloomCount.SR2: rarityBefore03B.SetActive(true); rarityAfter03C.SetActive(true); break;
            case RarityAndBloomCount.SSR1: rarityBefore04A.SetActive(true); rarityAfter04B.SetActive(true); break;
            case RarityAndBloomCount.SSR2: rarityBefore04B.SetActive(true); rarityAfter04C.SetActive(true); break;
        }
    }
    #endregion
}
