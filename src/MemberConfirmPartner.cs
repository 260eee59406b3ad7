/*
 * Shows up to twenty selected cards as icons, with a caption and a count label. The first OnStart
 * call builds twenty slots in m_createObjList: an icon is created under linkIcon, and linkIcon is
 * cloned nineteen times into grid. Every call then shows one slot per card id, sets its texture,
 * hides the remaining slots, and writes the count, for example 3/20.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
public class MemberConfirmPartner : MonoBehaviour
{
    public UILabel labelText;
    public GameObject linkIcon;
    public GameObject grid;
    public UILabel labelCardNum;

    private int m_maxLevelUpCount = 20;
    private List<long> m_getListCards = new List<long>();
    private List<GameObject> m_createObjList = new List<GameObject>();
    private bool m_initFlag = false;

    public void OnStart(List<int> selectCardIdList_, string label)
    {
        //materint型で数を取得(余計な計算減らす)
        int intSelectCardIdListCount = selectCardIdList_.Count;

        labelText.text = label;

        if (!this.m_initFlag)
        {
            var getCardIconScript = AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon", linkIcon, "Member");

            this.m_createObjList.Add(this.linkIcon);

            // The loop starts at 1 because linkIcon itself is slot 0. The clones are copied after
            // the icon is created, so the loop below can read each slot's first child as its icon.
            for (var i = 1; i < this.m_maxLevelUpCount; i++)
            {
                var setCardIcon = NGUITools.AddChild(this.grid, this.linkIcon);
                setCardIcon.transform.localScale = this.linkIcon.transform.localScale;

                this.m_createObjList.Add(setCardIcon);
            }

            this.m_initFlag = true;
        }

        for (var i = 0; i < this.m_maxLevelUpCount; i++)
        {
            var getCreateObj = this.m_createObjList[i];
            var getSetCardIcon = getCreateObj.transform.GetChild(0).gameObject;

            // Ids past the twentieth are not shown, but the count label below still prints the
            // full count.
            if (i < intSelectCardIdListCount)
            {
                getCreateObj.SetActive(true);

                var getCardIconScript = getSetCardIcon.GetComponent<UICardIcon>();
                getCardIconScript.SetTexture(selectCardIdList_[i], true, "Member");
            }
            else
            {
                getCreateObj.SetActive(false);
            }
        }

        labelCardNum.text = intSelectCardIdListCount.ToString() + "/" + this.m_maxLevelUpCount.ToString();
    }
}
