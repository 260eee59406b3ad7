/*
 * Builds the first event tab as a list with one reused item per event key, ordered by event number
 * and laid out again in the shared scroll view. OnAwake must run before SetList. It creates the
 * item cache, sets the starting filter value and order, and wires the sort button to flip the
 * order and the filter button to open a sort dialog. Both buttons call SetList again. SetList
 * creates any missing items, shows them all, reorders them by sibling index and refreshes the
 * scroll view.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// イベンタブ1枚目のコントローラー.
/// </summary>
public class StoryCtrlEvent01 : StoryPanel01Base
{/// <summary>
 /// フィルター用.
 /// </summary>
    private int m_filterBtn6EventValue;

    /// <summary>
    /// 並び順.
    /// </summary>
    private bool m_order;

    /// <summary>
    /// イベント2枚目の呼び出し用デリゲート.
    /// </summary>
    private StorySelectMain.SetEvent02Delegate m_setEvent02;

    /// <summary>
    /// 制御：並び替えのボタンクラス.
    /// </summary>
    private StoryCtrlSortBtnEvent01 m_storyCtrlSortBtnEvent01;

    /// <summary>
    /// 制御用リスト.
    /// </summary>
    private Dictionary<string, UIScrollViewItem> m_eventScrollViewItemList;

    /// <summary>
    /// コンストラクタ.
    /// </summary>
    public StoryCtrlEvent01()
    {
    }

    /// <summary>
    /// スプライト名取得.
    /// </summary>
    private string m_spriteName
    {
        get
        {
            // Maps the order flag to the sort button's icon; SetList refreshes the icon on every
            // call so it matches the current order.
            return GetSortSpriteName(m_order);
        }
    }

    /// <summary>
    /// 初期化.
    /// </summary>
    /// <param name="storyCtrlSortBtnEvent01">Story ctrl sort button event01.</param>
    /// <param name="storyCtrlSortBtnEvent03">Story ctrl sort button event03.</param>
    /// <param name="setEvent02_">Set event02.</param>
    public void OnAwake(
        StoryCtrlSortBtnEvent01 storyCtrlSortBtnEvent01,
        StoryCtrlSortBtnEvent03 storyCtrlSortBtnEvent03,
        StorySelectMain.SetEvent02Delegate setEvent02_
    )
    {
        // Starting filter value; it is passed back to the sort dialog as the current choice and
        // used as the index into the label list in SetList.
        m_filterBtn6EventValue = 1;
        m_order = true;
        m_eventScrollViewItemList = new Dictionary<string, UIScrollViewItem>();
        m_setEvent02 = setEvent02_;
        m_storyCtrlSortBtnEvent01 = storyCtrlSortBtnEvent01;

        //// tips.
        storyCtrlSortBtnEvent03.SetTicketLabel();
        //// ソート.
        m_storyCtrlSortBtnEvent01.sub.SetDelegate(
            () => {
                // Each press flips between descending (true) and ascending (false) and rebuilds
                // the list at once.
                m_order = m_order ? false : true;
                SetList();
            }
        );
        //// フィルター.
        m_storyCtrlSortBtnEvent01.main.SetDelegate(
            () => {
                AppScene<AppSceneStory>.Instance.storyUtil.InDialogSortEvent(
                m_filterBtn6EventValue,
                (int value) => {
                    m_filterBtn6EventValue = value;
                    SetList();
                }
                );
            }
        );
    }

    /// <summary>
    /// リスト設定.
    /// </summary>
    public void SetList()
    {
        int displayCount_ = 0;

        //// 並び替え・フィルター変更時.
        m_storyCtrlSortBtnEvent01.main.SetLabel(AppScene<AppSceneStory>.Instance.storyUtil.stringListEvent[m_filterBtn6EventValue]);
        //// ソート.
        m_storyCtrlSortBtnEvent01.sub.SetSprite(m_spriteName);

        List<int> allKeys_ = new List<int>(AppScene<AppSceneStory>.Instance.mEventStorInfoList.Keys);
        int allKeysCnt_ = allKeys_.Count;
        if (m_order)
        {
            // Descending order: for keys 3, 1, 2 the comparison b - a gives 3, 2, 1.
            allKeys_.Sort((a, b) => b - a);
        }
        else
        {
            allKeys_.Sort();
        }

        for (int i = 0; i < allKeysCnt_; i++)
        {
            string key_ = "Event" + allKeys_[i];
            //// 生成数を確認する.
            UIScrollViewItem item;            
            // Items are cached under "Event" plus the event id, so each event's prefab is created
            // only on the first SetList; later calls only reorder and show it.
            if (!m_eventScrollViewItemList.TryGetValue(key_, out item))
            {
                //// 作成.
                //// 大元のList画面.
                GameObject prefab = AppUIManager.CreateInstance(
                "Prefab/UI/Story/Story_Event01_Item.prefab",
                LinkItem,
                "Story"
                );
                prefab.GetComponent<StoryEvent01ItemMain>().SetEventItem01(
                m_setEvent02,
                allKeys_[i]
                );
                prefab.name = key_;
                item = prefab.GetComponent<UIScrollViewItem>();
                //// 保存リストに入れておく.
                m_eventScrollViewItemList.Add(key_, item);
            }

            //// 見せる・見せないを決める.
            bool Hide_ = true;
            // Every item is shown, so displayCount_ ends equal to the number of event keys.
            Hide_ = false;
            item.Hide = Hide_;

            //// 表示数を頭出しする.
            if (!Hide_) displayCount_++;

            //// 表示位置に並べる.
            if (item != null)
            {
                // Setting the sibling index to the loop position makes the on-screen order follow
                // the sorted key list.
                item.gameObject.transform.SetSiblingIndex(i);
            }
        }

        //// 対象数0.
        if (displayCount_ <= 0)
        {
            // With no events the scroll view is neither repositioned nor relayered.
            return;
        }

        //// スクロール再設定.
        if (displayCount_ <= 3) ScrollViewCamera.DisabledDraggableCamera(); //// 移動しない.
        // Dragging is switched off for three or fewer items, before the view is repositioned.
        ScrollViewCamera.Reposition();

        SetLayerChildren();
    }

    /// <summary>
    /// 範囲内判定.
    /// </summary>
    private bool between(int chkDate_, int date1_, int date2_)
    {
        return chkDate_ >= date1_ && chkDate_ <= date2_;
    }
}
