/*
 * Shows the chance staging's result. The two Set point methods show the previous points and the
 * gain, and store the start and end values. Run then shows the object, plays In and counts both
 * labels up over one second. DoForceEnd sets the flag that stops the count early. Either way, the
 * labels end at the final values and the result callback runs once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using UnityEngine;

/// <summary>
/// チャンス演習の結果（イベントポイントと獲得アイテム）
/// </summary>
public class EtudeChanceResultMain : MonoBehaviour
{
    [Serializable]
    public class UI
    {
        [Serializable]
        public class Point
        {
            public UILabel now;     // ポイント
            public UILabel diff;    // 増えたポイント
        }

        [Serializable]
        public class Item
        {
            public GameObject obj;
            public UITexture texture;
            public UILabel num;
        }

        public Animator animator;
        public Point total;         // 累計ポイント
        public Point own;           // 所持ポイント
        public Item[] items;        // 獲得アイテム
    }

    [SerializeField, Header("UI")]
    UI m_ui;

    long m_totalPrev;
    long m_totalNow;
    long m_ownPrev;
    long m_ownNow;
    bool m_endFlg;
    Action m_result;

    public static string[] DownloadPaths()
    {
        // The result screen adds no paths of its own, so the array is empty.
        List<string> list = new List<string>();

        return list.ToArray();
    }

    public EtudeChanceResultMain SetTotalPoint(long prev_, long now_, int diff_)
    {
        m_totalPrev = prev_;
        m_totalNow = now_;
        // The label starts at prev_ with "+diff_"; countUp later moves it toward now_.
        setPoint(m_ui.total, prev_, diff_);
        return this;
    }

    public EtudeChanceResultMain SetOwnPoint(long prev_, long now_, int diff_)
    {
        m_ownPrev = prev_;
        m_ownNow = now_;
        setPoint(m_ui.own, prev_, diff_);
        return this;
    }

    /// <summary>
    /// 獲得アイテムの設定。items_ が null ならすべての枠を隠す
    /// </summary>
    public EtudeChanceResultMain SetItem(ItemEventInfoObject[] items_, string tagName_)
    {
        int count = items_ != null ? items_.Length : 0;
        for (int i = 0; i < m_ui.items.Length; i++)
        {
            // Slots past the item count are hidden; for example, with 3 slots and 2 items, slot 2
            // is hidden.
            m_ui.items[i].obj.SetActive(i < count);
            if (i < count)
            {
                m_ui.items[i].texture.mainTexture = AppResourceManager.Load<Texture>(SysPath.GetIcon(items_[i].type, items_[i].option_id), tagName_);
                m_ui.items[i].num.text = "x" + items_[i].num;
            }
        }
        return this;
    }

    /// <summary>
    /// 登場してからポイントを数え上げ、終わったら result_ を呼ぶ
    /// </summary>
    public void Run(Action result_)
    {
        m_result = result_;
        m_endFlg = false;
        gameObject.SetActive(true);
        AnimatorHelper.Get(m_ui.animator).Play("In", delegate (GameObject go)
        {
            StartCoroutine(countUp());
        });
    }

    /// <summary>
    /// 数え上げの強制終了
    /// </summary>
    public void DoForceEnd()
    {
        m_endFlg = true;
    }

    public void Unload()
    {
        foreach (var item in m_ui.items)
        {
            item.texture.mainTexture = null;
        }
    }

    void setPoint(UI.Point point_, long value_, long diff_)
    {
        point_.now.text = value_.ToString();
        point_.diff.text = "+" + diff_;
    }

    IEnumerator countUp()
    {
        float limitTime = 1.0f;
        float elapsedTime = 0f;
        while (!m_endFlg && elapsedTime < limitTime)
        {
            // Clamping to limitTime makes the last step's rate exactly 1.
            elapsedTime = Mathf.Min(elapsedTime + Time.deltaTime, limitTime);
            float rate = elapsedTime / limitTime;
            // The diff label shows the gain still to come; for example, with prev 100, now 300 and
            // rate 0.25, it shows 150 and +150.
            setPoint(m_ui.total, m_totalPrev + (long)((m_totalNow - m_totalPrev) * rate), (long)((m_totalNow - m_totalPrev) * (1f - rate)));
            setPoint(m_ui.own, m_ownPrev + (long)((m_ownNow - m_ownPrev) * rate), (long)((m_ownNow - m_ownPrev) * (1f - rate)));
            yield return null;
        }

        // Whether time ran out or DoForceEnd stopped the loop, the labels finish at the final
        // values with +0.
        setPoint(m_ui.total, m_totalNow, 0);
        setPoint(m_ui.own, m_ownNow, 0);
        m_endFlg = true;
        if (m_result != null)
        {
            m_result();
        }
    }
}
