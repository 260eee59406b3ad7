/*
 * Drives the event episode list on the second event tab and the dialog that unlocks an episode by
 * spending bookmark items. OnAwake wires the unread filter toggle and starts the recycled scroll
 * view. Its makeItem callback binds each visible cell to the entry at the same index in
 * m_scrollViewItemList. SetList, UpdateList and the toggle all go through scrollViewSetupItem,
 * which rebuilds that list from the shared episode data, then moves the view to the remembered
 * page and sizes it to the list count. The unlock dialog is created once and reused, and its
 * confirm action is replaced each time it opens.
 */
using System.Collections.Generic;
using System;
using PrideRia;
using UnityEngine;
using Comm.Api;

/// <summary>
/// ストーリー選択のイベンタブ2枚目のコントローラー.
/// </summary>
public class StoryCtrlEvent02 : StoryPanel02Base
{
    /// <summary>
    /// イベントList.
    /// </summary>
    private List<AppSceneStory.EventStoryEpisodeInfo> m_scrollViewItemList;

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
    /// Event whose episodes are listed; set by SetList or UpdateList and used as the key into the
    /// shared episode dictionary.
    /// </summary>
    private int m_eventId;

    private StoryCtrlSortBtnEvent02 m_storyCtrlSortBtnEvent02;
    private UIDialogSimple m_appEventNeedDialog;
    private UIDialog m_uiDialogStoryEventOpen;
    private UIDialog m_uiDialogStoryEventOpenConfirm;
    private UIDialogSimple m_appDialogError;

    private System.Action m_actionStoryEventOpen;
    private System.Action m_actionStoryEventOpenConfirm;

    private StorySelectMain.inDialogSimpleDelegate m_inDialogSimple;

    /// <summary>
    /// コンストラクタ.
    /// </summary>
    public StoryCtrlEvent02()
    {
    }

    private string m_spriteName
    {
        get
        {
            // Maps the filter flag to the toggle button's icon, which is refreshed each time the
            // list is rebuilt.
            return GetFilterSpriteName(m_filterFlag);
        }
    }
 
    /// <summary>
    /// 初期化.
    /// </summary>
    /// <param name="storyCtrlSortBtnEvent02">Story ctrl sort button event02.</param>
    /// <param name="storyCtrlSortBtnEvent03">Story ctrl sort button event03.</param>
    /// <param name="inDialogSimple">In dialog simple.</param>
    public void OnAwake(
        StoryCtrlSortBtnEvent02 storyCtrlSortBtnEvent02,
        StoryCtrlSortBtnEvent03 storyCtrlSortBtnEvent03,
        StorySelectMain.inDialogSimpleDelegate inDialogSimple
    )
    {
        m_storyCtrlSortBtnEvent02 = storyCtrlSortBtnEvent02;

        //// tips.
        storyCtrlSortBtnEvent03.SetTicketLabel();

        //// デリゲート.
        m_inDialogSimple = inDialogSimple;
        //// 未読非表示リスト（着せ替え編集.dispFilterBtn）.
        storyCtrlSortBtnEvent02.disp.SetDelegate(
            () => {
                m_filterFlag = m_filterFlag ? false : true;
                // The rebuild uses the scene's global page type, story and episode ids, not the
                // ids last passed to UpdateList.
                scrollViewSetupItem(
                AppScene<AppSceneStory>.Instance.GlobalStoryPageType,
                AppScene<AppSceneStory>.Instance.GlobalStoryId,
                AppScene<AppSceneStory>.Instance.GlobalStoryEpisodeId
                );
            }
        );

        //// スクロールビューの生成と初期化.
        System.Action<int, GameObject> reverseCallBack_ = null;
        System.Action<int, GameObject> changeCallBack_ = null;
        // The item prefab is handed to the scroll view, which creates and recycles cells itself;
        // makeItem is then assigned so each recycled cell is filled from the current list.
        ScrollViewCamera.OnStart(
            "Prefab/UI/Story/Story_Event02_Item.prefab",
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
    /// <param name="eventId_">Event identifier.</param>
    public void SetList(int eventId_)
    {
        // Opening an event always starts with all episodes shown, whatever state the toggle was in
        // before.
        m_filterFlag = false;
        m_eventId = eventId_;
        SetTexture(AppScene<AppSceneStory>.Instance.storyUtil.storyPanelEventTexture(m_eventId));

        scrollViewSetupItem(
           AppScene<AppSceneStory>.Instance.GlobalStoryPageType,
           AppScene<AppSceneStory>.Instance.GlobalStoryId,
           AppScene<AppSceneStory>.Instance.GlobalStoryEpisodeId
        );
    }


    public void UpdateList(int eventId_,int eventepisodeId)
    {
        // Unlike SetList, this keeps the current filter flag and texture and aims the page at the
        // given episode.
        m_eventId = eventId_;
        scrollViewSetupItem(
               (int)WebAPI.Response.StoryEpisodeGetStoryPageType.EVENT,
               eventId_,
               eventepisodeId
           );
    }
    /// <summary>
    /// スクロールビュー設定.
    /// </summary>
    private void scrollViewSetupItem(int storyPageType, int storyId, int storyEpisodeId)
    {
        // The list must be rebuilt first, because both the page passed to OnSetPos and the count
        // passed to OnFilter come from it.
        int storyPageType_ = storyPageType;
        int storyId_ = storyId;
        int storyEpisodeId_ = storyEpisodeId;


        //// リスト作成.
        scrollViewSetupItemList(
             storyPageType_,
             storyId_,
             storyEpisodeId_
            );

        //// スクロールビューに設定.
        //// スクロールビュースクリプトを叩く.
        //// 表示する数とページ移動を引数に入れる.(変更しないとき＝数-1).
        ScrollViewCamera.OnSetPos(
        m_pageNum
        );

        //// スクロールビュー設定.
        //// フィルター対象数が0の場合にScrollViewCameraを0表示する
        ScrollViewCamera.OnFilter(
            m_scrollViewItemList.Count,
            true
        );
    }

    /// <summary>
    /// スクロールビューItemリスト作成.
    /// </summary>
    private void scrollViewSetupItemList(int storyPageType, int storyId, int storyEpisodeId)
    {
        //// 対象リスト作成.
        m_scrollViewItemList = new List<AppSceneStory.EventStoryEpisodeInfo>();

        //// 並び替えのスプライト変更.
        m_storyCtrlSortBtnEvent02.disp.SetSprite(m_spriteName);

        // Stays 0 when the event has no entry in the dictionary, so the list ends empty and the
        // blank text is shown.
        int countMax = 0;
        List<AppSceneStory.EventStoryEpisodeInfo> listStory_;
        if (AppScene<AppSceneStory>.Instance.mEventStoryEpisodeInfo.TryGetValue(m_eventId, out listStory_) == true)
        {
            countMax = AppScene<AppSceneStory>.Instance.mEventStoryEpisodeInfo[m_eventId].Count;
        }
        bool isLock = false;
        m_pageNum = 0;
        // Scans in stored order. An unopened episode sets isLock, but that episode is still
        // handled before the loop breaks, so the scan stops after the first locked episode.
        // Example: open, open, locked, open gives three entries with the filter off.
        for (int i = 0; i < countMax; i++)
        {
            //// 解放チェック.
            if (AppScene<AppSceneStory>.Instance.mEventStoryEpisodeInfo[m_eventId][i].openFlag == false) //// 未解放の場合.
            {
                isLock = true;
            }

            //// 表示フラグがoffのとき表示しない.
            bool isHidden = false;
            if (m_filterFlag)  //// true 未読非表示.
            {
                if (AppScene<AppSceneStory>.Instance.mEventStoryEpisodeInfo[m_eventId][i].readFlag == true //// 既読.
                    || AppScene<AppSceneStory>.Instance.mEventStoryEpisodeInfo[m_eventId][i].openFlag == false)//// 未解放.
                {
                    // With the filter on, read episodes and locked ones are both hidden, so the
                    // locked episode that ends the scan is not added.
                    isHidden = true;
                }
            }
            // The hidden state is written back to the shared episode data, not only to this list.
            AppScene<AppSceneStory>.Instance.mEventStoryEpisodeInfo[m_eventId][i].hideFlag = isHidden;
            if (!isHidden)
            {
                //// 要素追加.
                m_scrollViewItemList.Add(AppScene<AppSceneStory>.Instance.mEventStoryEpisodeInfo[m_eventId][i]);

                //// 現在のストーリーに最も近いページ番号を保存
                if (storyPageType == 8 && storyId == AppScene<AppSceneStory>.Instance.mEventStoryEpisodeInfo[m_eventId][i].eventId && storyEpisodeId == AppScene<AppSceneStory>.Instance.mEventStoryEpisodeInfo[m_eventId][i].eventepisodeId)
                {
                    // The page is the position in the shown list, so hidden entries are not
                    // counted.
                    m_pageNum = m_scrollViewItemList.Count - 1;
                }
            }

            if (isLock)
            {
                break;
            }
        }

        // Shows the blank text whenever nothing is left to display, e.g. every listed episode read
        // with the filter on.
        SetActiveBlankText((m_scrollViewItemList.Count <= 0) ? true : false);
    }

    /// <summary>
    /// Scrollviewの戻りコール.
    /// </summary>
    /// <param name="index">Index.</param>
    /// <param name="prefab">Prefab.</param>
    private void makeItem(int index, GameObject prefab)
    {
        // The cell index matches the position in m_scrollViewItemList, which holds only the
        // visible episodes.
        prefab.name = "Event" + m_scrollViewItemList[index].eventId +"_" + m_scrollViewItemList[index].eventepisodeId;

        prefab.GetComponent<StoryEvent02ItemMain>().setEventItem02(
             m_scrollViewItemList[index],
             m_inDialogSimple,
             inDialogStoryEventOpenConfirm
        );
    }
/// <summary>
/// Sets up and opens the confirmation for unlocking one episode; the cost shown and checked is
/// bookmarkConsumeNum_.
/// </summary>
public void inDialogStoryEventOpenConfirm(int eventId_,int eventEpisodeId_ , int bookmarkItemId_, int bookmarkConsumeNum_)
    {
        string titleText_ = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1296);
        string messageString_ = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, 1297);//// Story
        string itemString_ = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Item, 875);
        string UseString_ = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 318);
        int writeNum_ = bookmarkConsumeNum_;

        // Created on the first call only; later calls reuse the same dialog and only replace its
        // action, button state and text.
        if (m_uiDialogStoryEventOpenConfirm == null)
        {
            m_uiDialogStoryEventOpenConfirm = UIDialogManager.Create(
                 UIDialog.Window.Small,
                 UIDialog.Icon.Caution,
                 titleText_,
                 "Prefab/UI/Dialog/DialogContM_Text",
                 UIDialog.Button.S_Ne_Po,
                 FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 918),
                 (GameObject obj) => //// 左ボタンを押したら閉じるだけ.
                 {
                     m_uiDialogStoryEventOpenConfirm.Out(
                         obj_2 => { },
                         null
                     );
                 },
                 FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 917),
                 (GameObject obj) => //// 右ボタンを押したらAPI呼び出し.
                 {
                     // Reads the field when pressed, so it runs the action set by the latest call,
                     // for the latest episode.
                     m_actionStoryEventOpenConfirm();
                 },
                 App.UI.Front,
                 "Story"

             );
            m_uiDialogStoryEventOpenConfirm.name = "appDialogStoryEventOpenConfirm";
        }

        // The confirm button is enabled only when the user holds at least the required bookmarks;
        // e.g. 2 held and 3 needed leaves it disabled.
        m_uiDialogStoryEventOpenConfirm.button.EnableRight(SysUser.GetBookmarkItemCount() >= bookmarkConsumeNum_);

        // Assigned after the dialog exists and before it opens, so the first press already has an
        // action.
        m_actionStoryEventOpenConfirm = () =>
        {
            //// 解放API呼び出し.
            SysRequestStory.Eventopen(eventId_, eventEpisodeId_,
               (statusCode_) => //// 成功時に返す
               {
                   switch (statusCode_)
                   {
                       case enStatusCode.OK:
                           // The list refresh for the unlocked episode runs after the dialog has
                           // finished closing.
                           m_uiDialogStoryEventOpenConfirm.Out(
                               obj_2 => {
                                   AppScene<AppSceneStory>.Instance.StorySelectMain.UpdateListEvent02(eventId_, eventEpisodeId_);
                               },
                               null
                           );
                           break;
                       case enStatusCode.NotEnoughItem: //// アイテムがない
                           // The confirmation stays open under the error dialog and is closed when
                           // the error dialog's callback runs.
                           m_appDialogError = UIDialogManager.CreateError(
                             FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2538),
                              () => {
                                  m_uiDialogStoryEventOpenConfirm.Out(null, null);
                              },
                              App.UI.Fore,
                              "Story"
                               );
                           m_appDialogError.In(null, null);
                           break;
                       default:
                           // Any other status goes to the common network error handling.
                           DialogNetworkError.OpenTop(statusCode_);
                           break;
                   }
               }
           );
        };

        // The message template receives the item name, the count and the use label as its first
        // three arguments.
        m_uiDialogStoryEventOpenConfirm.ui.GetComponent<UIDialogText>().label.text = string.Format(
            messageString_,
            itemString_,
            writeNum_,
            UseString_
        );
        m_uiDialogStoryEventOpenConfirm.In(
            obj => { }, // 最後に実行したいことがあるときはここに書く
            null
        );
    }

}
