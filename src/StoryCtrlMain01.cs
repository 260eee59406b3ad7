/*
 * Builds the main-story first tab with one cached item per act, showing only acts whose section
 * equals the chosen filter value. OnAwake must run first. It sets the starting filter, stores the
 * delegates passed to items and wires the filter button to a sort dialog whose choice runs SetList
 * again. SetList creates missing items, sets each one's visibility, orders them and refreshes the
 * scroll view.
 */
using System.Collections.Generic;
using PrideRia;
using UnityEngine;

/// <summary>
/// ストーリー選択のタブ「メイン」のコントローラー.
/// </summary>
public class StoryCtrlMain01 : StoryPanel01Base
{
    /// <summary>
    /// メインのスクロールビュー用要素リスト.
    /// </summary>
    private Dictionary<string, UIScrollViewItem> m_mainScrollViewItemList;

    /// <summary>
    /// フィルター用.
    /// </summary>
    private int m_filterBtn3MainValue;

    /// <summary>
    /// メイン2枚目の呼び出し用デリゲート.
    /// </summary>
    private StorySelectMain.SetMain02Delegate m_setMain02;

    /// <summary>
    /// 制御：並び替えのボタンクラス.
    /// </summary>
    private StoryCtrlSortBtnMain01 m_storyCtrlSortBtnMain01;
    private UIDialogSortBtn3Item m_dialogSortBtn3Item;

    /// <summary>
    /// 表示用文字列リスト　Main.
    /// </summary>
    private Dictionary<int, string> m_stringListMain;

    /// <summary>
    /// デリゲート（ストーリー選択のUI側へのコール用）.
    /// </summary>
    private StorySelectMain.inDialogSimpleDelegate m_inDialogSimple;

    /// <summary>
    /// コンストラクタ.
    /// </summary>
    public StoryCtrlMain01()
    {
        // The cache is made in the constructor, so repeated SetList calls find the items created
        // earlier.
        m_mainScrollViewItemList = new Dictionary<string, UIScrollViewItem>();
    }

    /// <summary>
    /// 初期化.
    /// </summary>
    /// <param name="storyCtrlSortBtnMain01">Story ctrl sort button main01.</param>
    /// <param name="setMain02_">Set main02.</param>
    /// <param name="inDialogSimple">In dialog simple.</param>
    public void OnAwake(
         StoryCtrlSortBtnMain01 storyCtrlSortBtnMain01,
         StorySelectMain.SetMain02Delegate setMain02_,
         StorySelectMain.inDialogSimpleDelegate inDialogSimple
    )
    {
        // Starting section filter; acts in other sections stay hidden until the dialog returns
        // another value.
        m_filterBtn3MainValue = 1;
        m_setMain02 = setMain02_;
        m_storyCtrlSortBtnMain01 = storyCtrlSortBtnMain01;
        m_inDialogSimple = inDialogSimple;

        m_storyCtrlSortBtnMain01.main.SetDelegate(() =>
        AppScene<AppSceneStory>.Instance.storyUtil.InDialogSortMain(
            m_filterBtn3MainValue,
            (int value) =>
            {
                m_filterBtn3MainValue = value;
                SetList();
            }
         )
        );
    }

    /// <summary>
    /// リスト設定.
    /// </summary>
    public void SetList()
    {
        //// 並び替え・フィルター変更時.
        m_storyCtrlSortBtnMain01.main.SetLabel(
            AppScene<AppSceneStory>.Instance.storyUtil.stringListMain[m_filterBtn3MainValue]
            );

        // Acts are listed in the dictionary's key enumeration order; no sort is applied here.
        List<int> allKeys_ = new List<int>(AppScene<AppSceneStory>.Instance.mStoryActIdList.Keys);

        int allKeysCnt_ = allKeys_.Count;
        for (int i = 0; i < allKeysCnt_; i++)
        {
            //// 生成数を確認する.
            int actId_ = AppScene<AppSceneStory>.Instance.mStoryActIdList[allKeys_[i]].actId;
            int Sectionid_ = AppScene<AppSceneStory>.Instance.mStoryActIdList[allKeys_[i]].sectionid;
            string key_ = "Main" + actId_;

            UIScrollViewItem item;
            // Keyed by "Main" plus the act id, so each act's prefab is created once and only its
            // visibility and position change later.
            if (!m_mainScrollViewItemList.TryGetValue(key_, out item))
            {
                //// 作成.
                ////// 大元のList画面.
                GameObject prefab = AppUIManager.CreateInstance(
                    "Prefab/UI/Story/Story_Main01_Item.prefab",
                    LinkItem,
                    "Story"
                    );
                prefab.GetComponent<StoryMain01ItemMain>().SetMainItem01(
                    m_setMain02,
                    actId_,
                m_inDialogSimple
                    );
                prefab.name = key_;
                item = prefab.GetComponent<UIScrollViewItem>();
                //// 保存リストに入れておく.
                m_mainScrollViewItemList.Add(key_, item);
            }

            //// 見せる・見せないを決める.
            bool Hide_ = true;
            // Example: with filter value 2, acts whose sectionid is 2 are shown and all others
            // hidden.
            if (Sectionid_ == m_filterBtn3MainValue)
            {
                Hide_ = false;
            }
            item.Hide = Hide_;

            //// 表示位置に並べる.
            if (item != null)
            {
                // Hidden items still get a sibling index, which keeps positions stable across
                // filter changes.
                item.gameObject.transform.SetSiblingIndex(i);
            }
        }

        //// スクロール再設定.
        ScrollViewCamera.Reposition();

        // Unlike the event tab, the reposition and relayering here run even when every act is
        // hidden.
        SetLayerChildren();
    }
}
