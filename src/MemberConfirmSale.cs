/*
 * Shows a confirmation panel for selling selected cards. It fills a fixed pool of card-icon slots
 * with the chosen cards and hides the unused ones. It also shows the coin total after the sale and
 * the selected count against the slot limit. OnStart builds the pool on its first call only, and
 * later calls reuse it.
 */
using UnityEngine;
using System.Collections.Generic;
using static Sys;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.Others;

public class MemberConfirmSale : MonoBehaviour
{

    /// <summary>
    /// Upper bound for held coins. If the sum after the sale would pass it, the panel shows the
    /// current amount unchanged instead of the sum.
    /// </summary>
    const int PossessionCoinMax = 999999999;

    //個数
    public UILabel labelText;
    //coin増加数
    public UILabel coinNum;
    //カード売却数（５０枚制限用）
    public UILabel labelCardNum;
    //売却するカード一覧表示用
    public GameObject linkIcon;
    public GameObject grid;

    /// <summary>
    /// Number of icon slots built into the pool, and the divisor shown in the count label.
    /// </summary>
    private int m_maxSaleCount = 20;

    //現在の所持コイン
    int m_nowCoin;
    //追加コイン
    int m_addCoin;

    //初期表示フラグ
    bool m_initFlag = false;

    private List<GameObject> m_createObj = new List<GameObject>();

    // 文字列色部分
    string m_strColorBlank;
    string m_strColorPositive;
    string m_strColorNegative;
    string m_strColorWarning;

    // Use this for initialization
    void Start()
    {

    }

    public void OnStart(List<long> selectCardNum, int addCoin)
    {
        // 文字列色部分
        m_strColorBlank = "[323232FF]";
        m_strColorPositive = "[FF0099FF]";
        m_strColorNegative = "[1374E1FF]";
        m_strColorWarning = "[FF0000FF]";

        m_nowCoin = MonoSingleton<MemberManager>.Instance.PossessionCoin;
        m_addCoin = addCoin;

        int selectCardNumCount = selectCardNum.Count;
        //リスト登録処理
        if (m_initFlag == false)
        {
            // The icon prefab is instanced under linkIcon before cloning, so every clone made
            // below already carries the child that GetChild(0) reads later. linkIcon itself
            // becomes slot 0, and clones fill slots 1 to m_maxSaleCount - 1.
            AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon", linkIcon, "Member");
            GameObject tmp = linkIcon;
            m_createObj.Add(tmp);
            for (int i = 1; i < m_maxSaleCount; i++)
            {
                GameObject instance = NGUITools.AddChild(grid, linkIcon);
                instance.transform.localScale = linkIcon.transform.localScale;
                m_createObj.Add(instance);
            }
            m_initFlag = true;
        }

        // Slots past the selection count are hidden. If more than m_maxSaleCount cards are passed,
        // only the first m_maxSaleCount get icons, while the label still shows the full count.
        for (int i = 0; i < m_maxSaleCount; i++)
        {
            GameObject c = m_createObj[i].transform.GetChild(0).gameObject;

            if (i < selectCardNumCount)
            {
                m_createObj[i].SetActive(true);

                //選択したカードのアイコン画像表示
                UICardIcon iconScript = c.GetComponent<UICardIcon>();

                UCardObject card = SysUser.GetCardObject(selectCardNum[i]);
                iconScript.SetTexture(card.card_id, true, "Member");
            }
            else
            {
                m_createObj[i].SetActive(false);
            }
        }

        //合計コイン数の文字列を取得
        string coinNamePath = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_InfoSet08);
        // 合計コイン数
        string coinSCount = string.Empty;
        // Example: holding 999999000 and adding 2000 gives 1000001000, which is above the cap, so
        // 999999000 is shown and a log line is written.
        if(m_nowCoin + m_addCoin > PossessionCoinMax)
        {
            coinSCount = (m_strColorBlank +m_nowCoin.ToString());
            App.Log("コイン最大所持を超えます");
        }
        else 
        {
             coinSCount = (m_strColorBlank + (m_nowCoin + m_addCoin).ToString());
        }
        // 増加コイン数
        string coinCount = m_strColorBlank
            + "(" + m_strColorPositive +  "+" +  m_addCoin.ToString() + m_strColorBlank + ")";

        //コイン数表示
        coinNum.text = Sys.GetFixedString(coinNum, coinSCount, coinCount);

        labelCardNum.text = (selectCardNumCount.ToString() + "/" + m_maxSaleCount.ToString());

    }
}
