/*
 * Drives the main-story episode list for one act on the second tab, and plays the act's title
 * voice. OnAwake wires the unread filter toggle and starts the recycled scroll view. Its makeItem
 * callback fills each cell from the entry at the same index in m_scrollViewItemList. SetList picks
 * the act and its texture and, like the toggle, rebuilds that list and then sets the page and item
 * count on the scroll view. During the tutorial the list is cut down to the single tutorial
 * episode.
 */
using System;
using System.Collections.Generic;
using PrideRia;
using UnityEngine;

/// <summary>
/// ストーリー選択のメイン2枚目のコントローラー.
/// </summary>
public class StoryCtrlMain02 : StoryPanel02Base
{
    /// <summary>
    /// カード一覧.
    /// </summary>
    private List<AppSceneStory.MainStoryInfo> m_scrollViewItemList;

    /// <summary>
    /// フラグ.
    /// 未読非表示=true/全表示=false.
    /// </summary>
    private bool m_filterFlag;

    /// <summary>
    /// ページ数.
    /// </summary>
    private int m_pageNum;

    /// <summary>
    /// 再生中のタイトル音声のキュー名.
    /// </summary>
    private string m_titleVoiceCueName;

    /// <summary>
    /// Act whose episodes are listed; used as the key into the shared main story dictionary.
    /// </summary>
    private int m_actId;

    private StoryCtrlSortBtnMain02 m_storyCtrlSortBtnMain02;
    private StorySelectMain.inDialogSimpleDelegate m_inDialogSimple;

    /// <summary>
    /// コンストラクタ.
    /// </summary>
    public StoryCtrlMain02()
    {
    }

    /// <summary>
    /// スプライト名取得.
    /// </summary>
    private string m_spriteName
    {
        get
        {
            return GetFilterSpriteName(m_filterFlag);
        }
    }

    /// <summary>
    /// 初期化.
    /// </summary>
    /// <param name="storyCtrlSortBtnMain02">Story ctrl sort button main02.</param>
    /// <param name="inDialogSimple">In dialog simple.</param>
    public void OnAwake(
        StoryCtrlSortBtnMain02 storyCtrlSortBtnMain02,
        StorySelectMain.inDialogSimpleDelegate inDialogSimple
    )
    {
        m_storyCtrlSortBtnMain02 = storyCtrlSortBtnMain02;
   
        //// デリゲート.
        m_inDialogSimple = inDialogSimple;
        //// 未読非表示リスト（dispFilterBtn）.
        storyCtrlSortBtnMain02.disp.SetDelegate(
            () =>
            {
                // Flips between unread-only and all episodes and rebuilds the list, keeping the
                // current act.
                m_filterFlag = m_filterFlag ? false : true;
                scrollViewSetupItem();
            }
        );

        //// スクロールビューの生成と初期化.
        System.Action<int, GameObject> reverseCallBack_ = null;
        System.Action<int, GameObject> changeCallBack_ = null;
        ScrollViewCamera.OnStart(
            "Prefab/UI/Story/Story_Main02_Item.prefab",
            0,
            "Story",
            reverseCallBack_,
            changeCallBack_);

        //// コールバック設定（リスト要素生成時）.
        ScrollViewCamera.InsideCallBackRecycle = makeItem;
    }
    /// <summary>
    /// List編集.
    /// </summary>
    /// <param name="actId_">Act identifier.</param>
    public void SetList(int actId_)
    {
        m_filterFlag = false;

        //// チュートリアルの場合.
        if (AppScene<AppSceneStory>.Instance.storyTutorialInfo.tutorialFlag)
        {
            // The tutorial turns the filter on, which also switches the toggle's icon when the
            // list is built.
            m_filterFlag = true;
        }
        m_actId = actId_;
        SetTexture(AppScene<AppSceneStory>.Instance.storyUtil.storyPanelTexture(actId_));
        scrollViewSetupItem();
    }

    /// <summary>
    /// スクロールビュー設定.
    /// </summary>
    private void scrollViewSetupItem()
    {
        //// リスト作成.
        scrollViewSetupItemList();

        //// スクロールビューに設定.
        //// スクロールビュースクリプトを叩く.
        //// 表示する数とページ移動を引数に入れる.(変更しないとき＝数-1).
        ScrollViewCamera.OnSetPos(
            m_pageNum
            );

        //// スクロールビュー設定.
        //// フィルター対象数が0の場合にScrollViewCameraを0表示する
        ScrollViewCamera.OnFilter(
            m_scrollViewItemList.Count, //// 総数
            true    //// 横方向
            );

    }

    /// <summary>
    /// スクロールビューItemリスト作成.
    /// </summary>
    private void scrollViewSetupItemList()
    {
        //// 対象リスト作成.
        m_scrollViewItemList = new List<AppSceneStory.MainStoryInfo>();

        //// 並び替えのスプライト変更.
        m_storyCtrlSortBtnMain02.disp.SetSprite(m_spriteName);

        //// 最大数.
        int countMax = 0;
        List<AppSceneStory.MainStoryInfo> listStory_;
        // countMax stays 0 for an act missing from the dictionary, giving an empty list and the
        // blank text unless the tutorial branch adds its entry.
        if (AppScene<AppSceneStory>.Instance.mMainStoryInfo.TryGetValue(m_actId, out listStory_) == true)
        {
            countMax = AppScene<AppSceneStory>.Instance.mMainStoryInfo[m_actId].Count;
        }

        //// チェック前にチェック.
        bool isLock = false;
        ////※チュートリアルの場合は、TutorialのepisodeIdの値のみを参照する
        if (AppScene<AppSceneStory>.Instance.storyTutorialInfo.tutorialFlag)
        {
            // If no episode matches the tutorial episode id, this default entry is the one added.
            var tutorialInfo = new AppSceneStory.MainStoryInfo();
            for (var i = 0; i < countMax; i++)
            {
                if (AppScene<AppSceneStory>.Instance.mMainStoryInfo[m_actId][i].episodeId == AppScene<AppSceneStory>.Instance.storyTutorialInfo.episodeId)
                {
                    tutorialInfo = AppScene<AppSceneStory>.Instance.mMainStoryInfo[m_actId][i];
                    break;
                }
            }

            //// チュートリアル終了までメインストーリー生成データ上書き
            tutorialInfo.readFlag = false;
            // The flags are forced so the tutorial episode appears unlocked, unread and visible,
            // whatever the stored data says.
            tutorialInfo.openFlag = true;
            tutorialInfo.hideFlag = false;

            //// カードアイテムはこのチュートリアルの1行のみ
            m_scrollViewItemList.Add(tutorialInfo);
        }
        else
        {
            // The page is reset only outside the tutorial; the tutorial branch leaves it as last
            // set.
            m_pageNum = 0;
            for (var i = 0; i < countMax; i++)
            {

                //// 表示フラグがoffのとき表示しない.
                //// 表示フラグのオンの場合の処理追加.フィルター対象を増やす場合はここを修正
                bool isHidden = false;
                //// 解放チェック.
                if (AppScene<AppSceneStory>.Instance.mMainStoryInfo[m_actId][i].openFlag == false) //// 未解放の場合.
                {
                    // As in the event list, the first unopened episode is still handled, and the
                    // loop stops after it.
                    isLock = true;
                }
              
                //// true 未読非表示.
                if (m_filterFlag)
                {
                    //// 既読.
                    if (AppScene<AppSceneStory>.Instance.mMainStoryInfo[m_actId][i].readFlag == true
                    //// 未解放.
                    || AppScene<AppSceneStory>.Instance.mMainStoryInfo[m_actId][i].openFlag == false)
                    {
                        // Read and locked episodes are hidden while the filter is on.
                        isHidden = true;
                    }
                }
                
                //// 現在のストーリーに最も近いページ番号を保存
                //// 並び替え・フィルターをしてないときだけ実施.
                else if (AppScene<AppSceneStory>.Instance.GlobalStoryPageType == (int)WebAPI.Response.StoryEpisodeGetStoryPageType.MAIN
                    && AppScene<AppSceneStory>.Instance.GlobalStoryId == m_actId
                    && AppScene<AppSceneStory>.Instance.GlobalStoryEpisodeId == AppScene<AppSceneStory>.Instance.mMainStoryInfo[m_actId][i].episodeId
                )
                {
                    // Set only when the filter is off. Then nothing is hidden, so index i equals
                    // the position in the shown list. Example: the saved episode at index 4 gives
                    // page 4.
                    m_pageNum = i;
                }


                // The hidden state is stored back on the shared episode data.
                AppScene<AppSceneStory>.Instance.mMainStoryInfo[m_actId][i].hideFlag = isHidden;
                if (!isHidden)
                {
                    //// 要素追加.
                    m_scrollViewItemList.Add(AppScene<AppSceneStory>.Instance.mMainStoryInfo[m_actId][i]);


                }

                if (isLock)
                {
                    break;
                }
            }

        }

        SetActiveBlankText((m_scrollViewItemList.Count <= 0) ? true : false);
    }

    /// <summary>
    /// Scrollviewの戻りコール.
    /// </summary>
    /// <param name="index">Index.</param>
    /// <param name="prefab">Prefab.</param>
    private void makeItem(int index, GameObject prefab)
    {
        // Names each cell after its act and episode, e.g. act 3 episode 2 gives Main3_2.
        prefab.name = "Main" + m_scrollViewItemList[index].actId +
            "_" + m_scrollViewItemList[index].episodeId;
        prefab.GetComponent<StoryMain02ItemMain>().
            setMainItem02(m_scrollViewItemList[index],
            m_inDialogSimple
            );
    }

    /// <summary>
    /// 幕ごとに音声再生.
    /// </summary>
    /// <param name="actId_">Act identifier.</param>
    public void PlayTitleVoice(int actId_)
    {
        //// 再生中の場合は強制的に止める.
        if (m_titleVoiceCueName != null && AppScene<AppSceneStory>.Instance.appCueSheetTitleVoice.getCueState(m_titleVoiceCueName)
            == CriAtomExPlayback.Status.Playing)
        {
            // A voice still playing from an earlier call is stopped first, so it does not overlap
            // the new one.
            AppScene<AppSceneStory>.Instance.appCueSheetTitleVoice.forceStop(m_titleVoiceCueName);
        }

        // Cue names are the act id minus one as text, so act 3 plays cue "2". The name is kept so
        // the next call can stop it.
        m_titleVoiceCueName = (actId_ - 1).ToString();
        AppScene<AppSceneStory>.Instance.appCueSheetTitleVoice.playVoice(m_titleVoiceCueName, null);
    }
}
