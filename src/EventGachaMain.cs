/*
 * Drives the event gacha main screen: three box tabs with their reward lists, the event point
 * balance, the per-box draw count, and the single and multi draw buttons. OnAwake wires the title
 * bar and navigation, then onInit restores the last selected box, builds all three scroll views
 * and registers the tap handlers. Selecting a box through boxBtnDelegate updates m_selectBox,
 * which the draw buttons read later, and refreshes the count, the costs and whether the buttons
 * are enabled. A draw goes through EventGachaDialogManager, which is given resultDelegate to
 * redraw the labels and the visible list. SetBeginDelegate and StartAnimation play the shared out
 * and in animations around AppUICollider.
 */
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;
using PrideRia;
using UnityEngine;
using UnityEngine.Events;

public class EventGachaMain : MonoBehaviour
{

    /// <summary>
    /// One box tab: its button, its sprite and label colour, and the scroll view that lists that
    /// box's rewards. Each of the three colour branches in boxBtnDelegate switches exactly one tab
    /// On and the other two Off.
    /// </summary>
    [System.Serializable]
    public class BoxTypeButton
    {
        public GameObject ctrlBtn;                      // ボタンタップフィールド
        public UISprite ctrlBtnBase;                    // ボタン背景画像
        public UILabelColorContainer ctrlBtnLabelColor; // ラベルカラー
        public GameObject ctrlListCamScrollView;        // アイテムリスト
        public UIScrollViewCamera uiScrollViewCamera;   // スクロールビューカメラ
        public GameObject ctrlListLinkItem;             // アイテムのリンク情報元

        /// <summary>
        /// Box colour as an int, kept so initializeItem can pass it to EventGachaItem.Init for
        /// every row the scroll view builds.
        /// </summary>
        private int m_selectBox = 0;
        /// <summary>
        /// Row count last given to SetScrollView or RefreshScrollView.
        /// </summary>
        private int m_itemNum = 0;


        /// <summary>
        /// 選択機能
        /// ON
        /// </summary>
        /// <param name="selectBox_"></param>
        public void On(Sys.KameponBox selectBox_)
        {
            // Each colour has its own selected-tab sprite, and Off restores the shared unselected
            // one. A value outside the three colours keeps the current sprite.
            switch (selectBox_)
            {
                case Sys.KameponBox.Red:
                    ctrlBtnBase.spriteName = "Ev_BtnBox_01";
                    break;
                case Sys.KameponBox.Blue:
                    ctrlBtnBase.spriteName = "Ev_BtnBox_02";
                    break;
                case Sys.KameponBox.Yellow:
                    ctrlBtnBase.spriteName = "Ev_BtnBox_03";
                    break;
            }

            // Disabling the collider stops the selected tab from being tapped again, so
            // boxBtnDelegate and its dialog fire only on a change of tab. Off re-enables it.
            ctrlBtn.GetComponent<BoxCollider>().enabled = false;
            ctrlBtnLabelColor.ApplyColorIndex = 1;
            ctrlListCamScrollView.SetActive(true);
        }


        /// <summary>
        /// 非選択機能
        /// OFF
        /// </summary>
        public void Off()
        {
            ctrlBtnBase.spriteName = "Ev_BtnBox_00";
            ctrlBtn.GetComponent<BoxCollider>().enabled = true;
            ctrlBtnLabelColor.ApplyColorIndex = 0;
            ctrlListCamScrollView.SetActive(false);
        }


        /// <summary>
        /// スクロールビューの設定
        /// </summary>
        /// <param name="itemNum_"></param>
        /// <param name="selectBox_"></param>
        public void SetScrollView(int itemNum_, int selectBox_)
        {
            m_itemNum = itemNum_;
            m_selectBox = selectBox_;
            // initializeItem is the per-row callback. m_selectBox is set just above, so it is
            // already in place whenever that callback runs.
            uiScrollViewCamera.OnStart("Prefab/UI/Event/Event_Gacha_Item.prefab", itemNum_, "EventGacha", initializeItem, null);
        }
        

        /// <summary>
        /// Updates only the row count and forwards refreshPos_; the box colour stored by
        /// SetScrollView stays as it was.
        /// </summary>
        public void RefreshScrollView(bool refreshPos_, int itemNum_)
        {
            m_itemNum = itemNum_;
            uiScrollViewCamera.OnFilter(m_itemNum, refreshPos_);
        }


        /// <summary>
        /// アイテムの初期化
        /// </summary>
        /// <param name="objId_"></param>
        /// <param name="itemObj_"></param>
        private void initializeItem(int objId_, GameObject itemObj_)
        {
            // Each row prefab is expected to carry an EventGachaItem component, which receives the
            // row id and the stored box.
            EventGachaItem eventGachaItem = itemObj_.GetComponent<EventGachaItem>();
            eventGachaItem.Init(AppScene<AppSceneEventGacha>.Instance.eventId, m_selectBox, objId_);
        }
        

    }

    /// <summary>
    /// スカウトボタン
    /// </summary>
    [System.Serializable]
    public class PlayGachaButton
    {
        /// <summary>
        /// Groups one draw button's tap target, the table holding its cost label, that label, and
        /// the overlay shown when the draw is unavailable.
        /// </summary>
        public GameObject ctrlInfoBtn;          // ボックスタイプ設定ボタン情報
        public UITable ctrlInfoBtnTable;        // ボタンラベルテーブル
        public UILabel ctrlInfoBtnLabelNum;     // スカウトに必要なアイテム数
        public GameObject ctrlInfoBtnFilter;    // ガチャのボタンフィルター
    }



    #region インスペクター変数

    /// <summary>
    /// Aボタン
    /// </summary>
    public BoxTypeButton BoxA;
    
    /// <summary>
    /// Bボタン
    /// </summary>
    public BoxTypeButton BoxB;
    
    /// <summary>
    /// Cボタン
    /// </summary>
    public BoxTypeButton BoxC;

    /// <summary>
    /// スカウトボタンセット
    /// </summary>
    public Animator ctrlBtnSetAnimation;
    
    /// <summary>
    /// スカウト画像セット
    /// </summary>
    public Animator ctrlKameAnimation;
    
    /// <summary>
    /// ラジオボタンリスト
    /// </summary>
    public Animator ctrlListAnimation;
    
    /// <summary>
    /// PT表示情報
    /// </summary>
    public Animator ctrlInfoAnimation;


    /// <summary>
    /// setDelegate wires gachaBtnOne to play type 1 and gachaBtnMulti to play type 2.
    /// </summary>
    public PlayGachaButton gachaBtnOne;
    public PlayGachaButton gachaBtnMulti;
    public UILabel ctrlInfoPtLabel;                 // Pt残数のラベル
    public Animator ctrlCountAnimation;             // セット数設定
    public UILabel ctrlCountLabelSNum;              // セット名のラベル
    public UILabel ctrlCountLabelNum;               // 数表記のラベル


    /// <summary>
    /// The currently selected box. It is set only inside boxBtnDelegate and read by the draw button
    /// handlers and by resultDelegate.
    /// </summary>
    private Sys.KameponBox m_selectBox;             // ボックスタイプの保管
    #endregion



    
    /// <summary>
    /// 呼ばれる順
    /// AppScreen.OnAwake
    /// AppScreen.OnInit
    /// AppScreen.OnStart
    /// AppScreen.OnUpdate
    /// AppScreen.OnTouch
    /// </summary>
    public void OnAwake()
    {

        // タイトルテキストの設定
        MonoSingleton<StaticMenu>.Instance.SetTitleBarText(
            SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title04),        // 1行目の文言
            SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title08_FlowText01),     // 2行目の文言
            SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title08_FlowText02),     // 3行目の文言
            SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Title08_FlowText03)      // 4行目の文言
        );

        // ヘッダー
        MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(() =>
        {
            // Header back: plays the out animations and finishes the static menu once they end.
            SetBeginDelegate(MonoSingleton<StaticMenu>.Instance.Finish);
        });
        // ページトップ
        MonoSingleton<StaticMenu>.Instance.SetPageTop(() =>
        {
            // Page top: plays the same out animations, then finishes the menu and moves to the
            // Mypage_Top screen.
            SetBeginDelegate(() =>
            {
                MonoSingleton<StaticMenu>.Instance.Finish();
                AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top);
            });
        });
        
        onInit();
    }


    private void onInit()
    {
        // Remaining event points are formatted with thousands separators, e.g. 12345 becomes
        // "12,345", then passed through Sys.GetFixedString together with the label.
        ctrlInfoPtLabel.text = Sys.GetFixedString(ctrlInfoPtLabel, SysUser.GetRemainingEventPoint(AppScene<AppSceneEventGacha>.Instance.eventId).ToString("#,0"));
        
        // Restores the last selected box from the same key that boxBtnDelegate writes, and falls
        // back to Red when nothing is stored.
        Sys.KameponBox selectBox = (Sys.KameponBox)AppGlobalManager.GetInt("Kamepon_Box_Key", (int)Sys.KameponBox.Red);
        
        // Passing false suppresses the box-change dialog, which otherwise opens on every
        // selection.
        boxBtnDelegate(selectBox, false);

        // Each list is built with one row per entry in its box's master dictionary.
        BoxA.SetScrollView(AppScene<AppSceneEventGacha>.Instance.masterboxRedKameponSheetDic.Count, (int)Sys.KameponBox.Red);
        BoxB.SetScrollView(AppScene<AppSceneEventGacha>.Instance.masterboxBlueKameponSheetDic.Count, (int)Sys.KameponBox.Blue);
        BoxC.SetScrollView(AppScene<AppSceneEventGacha>.Instance.masterboxYellowKameponSheetDic.Count, (int)Sys.KameponBox.Yellow);
        
        // Handlers are added with +=, so setDelegate must run only once per instance or each tap
        // would fire more than once.
        setDelegate();
    }

    private void setDelegate()
    {
        AppClickSoundEventClick.Get(BoxA.ctrlBtn).onClick += go =>
        {
            boxBtnDelegate(Sys.KameponBox.Red);
        };

        AppClickSoundEventClick.Get(BoxB.ctrlBtn).onClick += go =>
        {
            boxBtnDelegate(Sys.KameponBox.Blue);
        };

        AppClickSoundEventClick.Get(BoxC.ctrlBtn).onClick += go =>
        {
            boxBtnDelegate(Sys.KameponBox.Yellow);
        };

        AppClickSoundEventClick.Get(gachaBtnOne.ctrlInfoBtn).onClick += go =>
        {
            // The handlers read m_selectBox when tapped, not when registered, so they follow later
            // tab changes.
            playGachaDelegate(m_selectBox, 1);
        };

        AppClickSoundEventClick.Get(gachaBtnMulti.ctrlInfoBtn).onClick += go =>
        {
            // The literals 1 and 2 are matched in playGachaDelegate against the int values of
            // PlayType.Singular and PlayType.Multiple; any other value reaches the assert.
            playGachaDelegate(m_selectBox, 2);
        };
    }
    
    
    
    /// <summary>
    /// ボックスタイプボタン押下時処理
    /// </summary>
    /// <param name="selectBox_"></param>
    private void boxBtnDelegate(Sys.KameponBox selectBox_, bool dialogOpen_ = true)
    {
        // Each branch turns its own tab On and the other two Off, shows the box name, stores the
        // selection, and refreshes that box's list with its master count.
        switch (selectBox_)
        {
            case Sys.KameponBox.Red:
                BoxA.On(selectBox_);
                BoxB.Off();
                BoxC.Off();
                ctrlCountLabelSNum.text = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Box_Red);
                m_selectBox = Sys.KameponBox.Red;
                BoxA.RefreshScrollView(false, AppScene<AppSceneEventGacha>.Instance.masterboxRedKameponSheetDic.Count);
                break;
            
            case Sys.KameponBox.Blue:
                BoxA.Off();
                BoxB.On(selectBox_);
                BoxC.Off();
                ctrlCountLabelSNum.text = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Box_Blue);
                m_selectBox = Sys.KameponBox.Blue;
                BoxB.RefreshScrollView(false, AppScene<AppSceneEventGacha>.Instance.masterboxBlueKameponSheetDic.Count);
                break;
            
            case Sys.KameponBox.Yellow:
                BoxA.Off();
                BoxB.Off();
                BoxC.On(selectBox_);
                ctrlCountLabelSNum.text = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Box_Yellow);
                m_selectBox = Sys.KameponBox.Yellow;
                BoxC.RefreshScrollView(false, AppScene<AppSceneEventGacha>.Instance.masterboxYellowKameponSheetDic.Count);
                break;
            
            default:
                App.Assert("エラー");
                break;
        }
        
        // Persisted so that onInit reopens on this box next time.
        AppGlobalManager.SetInt("Kamepon_Box_Key", (int)selectBox_);
        // The count, the costs and the button state all depend on m_selectBox, so they run after
        // it is set.
        boxCount(m_selectBox);
        gachaPt(m_selectBox);

        if (dialogOpen_)
        {
            // Only tab taps reach this with dialogOpen_ true, because onInit passes false.
            MonoSingleton<EventGachaDialogManager>.Instance.ChengeBoxTypeDialog(selectBox_);
        }
    }


    private void boxCount(Sys.KameponBox kameponBox_)
    {
        // Shows played/max for the box, e.g. 4 played out of 20 gives "4/20". resultDelegate later
        // rewrites the left part once everything is complete.
        int playCount = SysUser.GetPlayGachaCount(AppScene<AppSceneEventGacha>.Instance.eventId, kameponBox_);
        int maxCount = SysMaster.GetMaxGachaCount(AppScene<AppSceneEventGacha>.Instance.eventId, kameponBox_);
        ctrlCountLabelNum.text = playCount + "/" + maxCount;
    }
    
    
    private void gachaPt(Sys.KameponBox kameponBox_)
    {
        MEventKamepon.MEventKameponObject masterObj = SysMaster.GetEventKameponObject(AppScene<AppSceneEventGacha>.Instance.eventId, kameponBox_);
        List<UEventKamepon.UEventKameponObject> userObjList = SysUser.GetEventKameponObjectList(AppScene<AppSceneEventGacha>.Instance.eventId, kameponBox_);

        // The boolean selects the single-draw cost (true) or the multi-draw cost (false), both
        // computed from the same master and user data.
        long consumePoint1 = SysUser.GetEventKameponConsumePoint(masterObj, userObjList, true);
        long consumePoint10 = SysUser.GetEventKameponConsumePoint(masterObj, userObjList, false);
        
        gachaBtnOne.ctrlInfoBtnLabelNum.text = consumePoint1.ToString("#,0");
        gachaBtnMulti.ctrlInfoBtnLabelNum.text = consumePoint10.ToString("#,0");
        
        // The tables are repositioned because the label widths change with the new numbers.
        gachaBtnOne.ctrlInfoBtnTable.Reposition();
        gachaBtnMulti.ctrlInfoBtnTable.Reposition();
        
        // Because button state is refreshed with every cost update, each box switch also updates
        // whether the buttons can be tapped.
        playGachaBtnFilter(kameponBox_);
    }

    
    /// <summary>
    /// ガチャ可能フラグに応じてボタンを有効化/無効化する
    /// </summary>
    /// <param name="kameponBox_"></param>
    private void playGachaBtnFilter(Sys.KameponBox kameponBox_)
    {
        // Each button follows its own flag. When the flag is false, the overlay filter is shown
        // and the collider is disabled so the button cannot be tapped; when it is true, the
        // reverse applies.
        bool singularFlag = AppScene<AppSceneEventGacha>.Instance.PlayGachaFlag(kameponBox_, AppSceneEventGacha.PlayType.Singular);
        bool multipleFlag = AppScene<AppSceneEventGacha>.Instance.PlayGachaFlag(kameponBox_, AppSceneEventGacha.PlayType.Multiple);
    
        if (singularFlag)
        {
            gachaBtnOne.ctrlInfoBtnFilter.SetActive(false);
            gachaBtnOne.ctrlInfoBtn.GetComponent<BoxCollider>().enabled = true;
        }
        else
        {
            gachaBtnOne.ctrlInfoBtnFilter.SetActive(true);
            gachaBtnOne.ctrlInfoBtn.GetComponent<BoxCollider>().enabled = false;
        }
    
        if (multipleFlag)
        {
            gachaBtnMulti.ctrlInfoBtnFilter.SetActive(false);
            gachaBtnMulti.ctrlInfoBtn.GetComponent<BoxCollider>().enabled = true;
        }
        else
        {
            gachaBtnMulti.ctrlInfoBtnFilter.SetActive(true);
            gachaBtnMulti.ctrlInfoBtn.GetComponent<BoxCollider>().enabled = false;
        }
    }
    
    
    /// <summary>
    /// ガチャを引くボタンを押したときの処理
    /// </summary>
    /// <param name="kameponBox_"></param>
    /// <param name="playType_"></param>
    private void playGachaDelegate(Sys.KameponBox kameponBox_, int playType_)
    {
        // Both branches do the same for their play type. If PresentBoxLimitedFlag reports the
        // limit, a caution dialog comes first; otherwise the draw request starts directly.
        // resultDelegate is passed on in both cases.
        switch (playType_)
        {
            case (int)AppSceneEventGacha.PlayType.Singular:
                if (AppScene<AppSceneEventGacha>.Instance.PresentBoxLimitedFlag(AppSceneEventGacha.PlayType.Singular))
                {
                    MonoSingleton<EventGachaDialogManager>.Instance.CautionPresentBoxLimitDialog(resultDelegate, kameponBox_, playType_);
                }
                else
                {
                    MonoSingleton<EventGachaDialogManager>.Instance.PlayGachaConnecting(resultDelegate, kameponBox_, playType_);
                }
                break;
            
            case (int)AppSceneEventGacha.PlayType.Multiple:
                if (AppScene<AppSceneEventGacha>.Instance.PresentBoxLimitedFlag(AppSceneEventGacha.PlayType.Multiple))
                {
                    MonoSingleton<EventGachaDialogManager>.Instance.CautionPresentBoxLimitDialog(resultDelegate, kameponBox_, playType_);
                }
                else
                {
                    MonoSingleton<EventGachaDialogManager>.Instance.PlayGachaConnecting(resultDelegate, kameponBox_, playType_);
                }
                break;
            
            default:
                App.Assert("エラー");
                break;
        }
    }
    
    
    /// <summary>
    /// ガチャを引いた後に画面更新を行う共通処理
    /// </summary>
    private void resultDelegate()
    {
        // When every box is complete, the count label keeps its max and its played part is forced
        // to 0, e.g. "7/20" becomes "0/20". The refresh of points, counts, costs and buttons is
        // skipped in that case.
        if (AppScene<AppSceneEventGacha>.Instance.boxAllCompleteFlag)
        {
            ctrlCountLabelNum.text = "0" + ctrlCountLabelNum.text.Remove(0, ctrlCountLabelNum.text.IndexOf("/"));
        }
        else
        {
            ctrlInfoPtLabel.text = Sys.GetFixedString(ctrlInfoPtLabel, SysUser.GetRemainingEventPoint(AppScene<AppSceneEventGacha>.Instance.eventId).ToString("#,0"));
            boxCount(m_selectBox);
            gachaPt(m_selectBox);
            playGachaBtnFilter(m_selectBox);
        }
    
        // Only the selected box's list is refreshed here; the other lists are refreshed by
        // boxBtnDelegate when their tab is selected.
        switch (m_selectBox)
        {
            case Sys.KameponBox.Red:
                BoxA.RefreshScrollView(false, AppScene<AppSceneEventGacha>.Instance.masterboxRedKameponSheetDic.Count);
                break;
            
            case Sys.KameponBox.Blue:
                BoxB.RefreshScrollView(false, AppScene<AppSceneEventGacha>.Instance.masterboxBlueKameponSheetDic.Count);
                break;
            
            case Sys.KameponBox.Yellow:
                BoxC.RefreshScrollView(false, AppScene<AppSceneEventGacha>.Instance.masterboxYellowKameponSheetDic.Count);
                break;
        }
    }
    



    // シーン遷移開始エフェクト
    public void SetBeginDelegate(System.Action finishDel)
    {
        // AppUICollider is switched on before the out animations, and StartAnimation switches it
        // off once its in animations finish.
        AppUICollider.On();

        // リストをアウトアニメーションする
        AnimatorHelper.Get(ctrlListAnimation).Play("Out");
        
        // 説明欄
        AnimatorHelper.Get(ctrlInfoAnimation).Play("Out");
        
        // セット数の欄
        AnimatorHelper.Get(ctrlCountAnimation).Play("Out");

        // スカウト画像図のアウトアニメーション
        AnimatorHelper.Get(ctrlKameAnimation).Play("Out");
        
        // スカウトボタン群のアウトアニメーション
        AnimatorHelper.Get(ctrlBtnSetAnimation).Play("Out", go => {
            // finishDel runs only after the button-set out animation completes, and it may be
            // null.
            if(finishDel != null)
                finishDel();
        });
    }

    /// <summary>
    /// Plays the same five animators with "In". The collider is released in the completion callback
    /// of the button-set animation, which passes 1 to AppUICollider.Off.
    /// </summary>
    public void StartAnimation()
    {
        // リストをインアニメーションする
        AnimatorHelper.Get(ctrlListAnimation).Play("In");
        // 説明欄
        AnimatorHelper.Get(ctrlInfoAnimation).Play("In");
        // セット数の欄
        AnimatorHelper.Get(ctrlCountAnimation).Play("In");
        // スカウト画像図のインアニメーション
        AnimatorHelper.Get(ctrlKameAnimation).Play("In");
        // スカウトボタン群のインアニメーション
        AnimatorHelper.Get(ctrlBtnSetAnimation).Play("In", go => {
            AppUICollider.Off(1);
        });
    }
}
