/*
 * Runs the event gacha flow as a chain of dialogs on the scene singleton AppSceneEventGacha.
 * CautionPresentBoxLimitDialog or PlayGachaConnecting sends the play request. On success it
 * updates the scene's box-completion flags and sheet dictionaries, plays the capsule animation
 * coroutine, and then opens the result dialog. From the result dialog the player can play again,
 * go to the present list, or close; closing a completed box leads on to the complete and box
 * revival dialogs. The entry methods store the finish delegate, box and play type in fields, and
 * the later callbacks read those fields. m_playGachaResultAnimationFlag records that the result
 * dialog is still open, so it gets closed before the next animation or scene change. Each dialog
 * is created on first use, kept in a field, and reused with only its text refreshed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using static Sys;
using Comm.Api;
using Comm.Core.Api.GenericObjects.Master.MEventKamepon;
using Comm.Core.Api.GenericObjects.Master.MEventKameponSheet;
using Comm.Core.Api.GenericObjects.User.UEventKamepon;
using Comm.Core.Api.GenericObjects.User.UEventKameponSheet;

/// <summary>
/// イベントガチャ管理用ダイアログ.
/// </summary>
public class EventGachaDialogManager : MonoSingleton<EventGachaDialogManager>
{
    /// <summary>
    /// 汎用シンプルダイアログ（小）プレハブパス.
    /// </summary>
    public const string SIMPLE_DIALOG_S_PATH       = "Prefab/UI/Dialog/DialogContS_Text";

    /// <summary>
    /// 汎用シンプルダイアログ（中）プレハブパス.
    /// </summary>
    public const string SIMPLE_DIALOG_M_PATH        = "Prefab/UI/Dialog/DialogContM_Text";

    /// <summary>
    /// ボックスタイプ変更ダイアログ.
    /// </summary>
    private UIDialog _chengeBoxTypeDialog = null;
    /// <summary>
    /// プレゼントボックス上限案内ダイアログ.
    /// </summary>
    private UIDialog _cautionPresentBoxLimitDialog = null;

    /// <summary>
    /// ダイアログ終了時のデリゲート.
    /// </summary>
    private System.Action m_dialogFinishDelegate = null;
    /// <summary>
    /// 現在のボックスタイプ.
    /// </summary>
    private Sys.KameponBox m_dialogBox = Sys.KameponBox.None;
    /// <summary>
    /// ダイアログ上で表示していた抽出タイプ.
    /// </summary>
    private int m_dialogPlayType = 0;
    /// <summary>
    /// ボックスコンプリートフラグ.
    /// </summary>
    private bool boxCompleteFlag = false;

    /// <summary>
    /// ガチャ結果ダイアログ.
    /// </summary>
    private UIDialog _playGachaResultDialog = null;

    /// <summary>
    /// ガチャ結果ボタン制御フラグ
    /// </summary>
    private bool m_playGachaResultAnimationFlag = false;


    /// <summary>
    /// リトライタイプ.
    /// </summary>
    private int m_retryType = 0;

    /// <summary>
    /// コンプリートダイアログ.
    /// </summary>
    private UIDialog _completeDialog = null;

    /// <summary>
    /// ボックス復活ダイアログ.
    /// </summary>
    private UIDialog _boxRevivalDialog = null;

    public EventGachaDialogManager()
    {
    }

    /// <summary>
    /// ボックスタイプ変更ダイアログ.
    /// </summary>
    ///<param name = "kameponBox_"> カメポンボックスタイプ </param>
    public void ChengeBoxTypeDialog(Sys.KameponBox kameponBox_)
    {
        // The title is used only when the dialog is first created, while msg is reloaded on every
        // call because the box name is formatted into it.
        string title = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Title04);
        string msg = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Text04);

        // The box's display name is filled into msg's format placeholder; for None or any other
        // value, msg is shown exactly as loaded.
        switch (kameponBox_) {
            case Sys.KameponBox.Red:
                msg = string.Format(msg, SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Box_Red));
                break;
            case Sys.KameponBox.Blue:
                msg = string.Format(msg, SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Box_Blue));
                break;
            case Sys.KameponBox.Yellow:
                msg = string.Format(msg, SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Box_Yellow));
                break;
            default:
                break;
        }

        // The dialog is built once and cached; the close callback reads the field, so it acts on
        // whichever instance is cached when pressed.
        if (_chengeBoxTypeDialog == null) {
            _chengeBoxTypeDialog = UIDialogManager.Create(
                winSize: UIDialog.Window.Small,
                iconType: UIDialog.Icon.Info,
                titleText: title,
                uiPath: SIMPLE_DIALOG_S_PATH,
                buttonType: UIDialog.Button.L_Mi,
                btnCenterStr: SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
                pressCenterDelegete: (GameObject obj) =>
                {
                    _chengeBoxTypeDialog.Out();
                },
                ui: App.UI.Front, //四角囲いのセリフ後にチュートリアルダイアログが表示されていたための修正
                tagName: "EventGacha"
            );
        }

        // The label is rewritten on every call because the cached dialog keeps the text from the
        // previous box.
        _chengeBoxTypeDialog.ui.GetComponent<UIDialogText>().label.text = msg;

        // An empty callback is passed, so nothing runs once the dialog has finished appearing.
        _chengeBoxTypeDialog.In((GameObject obj) => {
        });
    }

    /// <summary>
    /// プレゼントボックス上限案内ダイアログ.
    /// </summary>
    ///<param name = "finishDel_"> ガチャ終了のデリゲート </param>
    ///<param name = "kameponBox_"> カメポンボックスタイプ </param>
    ///<param name = "playType_"> 抽出タイプ </param>
    public void CautionPresentBoxLimitDialog(System.Action finishDel_, Sys.KameponBox kameponBox_, int playType_)
    {
        // The title and message are fixed texts; only the stored play arguments below change
        // between calls.
        string title = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Title05);
        string msg = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Text05);

        // The arguments are copied into fields because the OK callback is created only once. Its
        // lambda reads these fields when pressed, so it always plays with the latest call's values
        // rather than those of the first call.
        m_dialogFinishDelegate = finishDel_;
        m_dialogBox = kameponBox_;
        m_dialogPlayType = playType_;

        if (_cautionPresentBoxLimitDialog == null)
        {
            _cautionPresentBoxLimitDialog = UIDialogManager.Create(
                winSize: UIDialog.Window.Middle,
                iconType: UIDialog.Icon.Caution,
                titleText: title,
                uiPath: SIMPLE_DIALOG_M_PATH,
                buttonType: UIDialog.Button.S_Mi_Ne_Po,
                btnCenterStr: SysString.GetCommon(FixedStringAppStringCmn.ID.ToPresent),
                pressCenterDelegete: (GameObject obj) =>
                {
                    // Present button: the caution dialog is closed first. If the result dialog is
                    // still open (flag true), that is closed too, and only then is the present
                    // list transition registered.
                    _cautionPresentBoxLimitDialog.Out(
                        (GameObject obj2) =>
                        {
                            if (m_playGachaResultAnimationFlag == true)
                            {
                                _playGachaResultDialog.Out(
                                (GameObject obj3) =>
                                {
                                    pressentSceneNext();
                                });
                            }
                            else 
                            {
                                pressentSceneNext();
                            }
                        });
                },
                btnLeftStr: SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Cancel),
                pressLeftDelegete: (GameObject obj) =>
                {
                    // Cancel only closes the caution dialog; the stored play arguments stay in the
                    // fields until the next call overwrites them.
                    _cautionPresentBoxLimitDialog.Out();
                },
                btnRightStr: SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok),
                pressRightDelegete: (GameObject obj) =>
                {
                    // OK waits for the caution dialog's Out animation to finish before sending the
                    // play request, so the two dialogs never overlap.
                    _cautionPresentBoxLimitDialog.Out(
                        (GameObject obj2) =>
                        {
                            PlayGachaConnecting(m_dialogFinishDelegate, m_dialogBox, m_dialogPlayType);
                        });
                },
                ui: App.UI.Fore,
                tagName: "EventGacha",
                showType: UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None
            );
        }

        _cautionPresentBoxLimitDialog.ui.GetComponent<UIDialogText>().label.text = msg;
        // The dialog is created with ShowType_None and then shown with null callbacks on every
        // call.
        _cautionPresentBoxLimitDialog.In(null, null);
    }
    /// <summary>
    /// ガチャプレイ通信.
    /// </summary>
    ///<param name = "finishDel_"> ガチャ終了のデリゲート </param>
    ///<param name = "kameponBox_"> カメポンボックスタイプ </param>
    ///<param name = "playType_"> 抽出タイプ </param>
    public void PlayGachaConnecting(System.Action finishDel_, Sys.KameponBox kameponBox_, int playType_)
    {
        // These fields are read later by the response handler, playGachaAnimation,
        // playGachaResult's buttons and CompleteDialog, so they must be set before the request
        // goes out.
        m_dialogFinishDelegate = finishDel_;
        m_dialogBox = kameponBox_;
        m_dialogPlayType = playType_;

        // The request takes the event id, the Kamepon type that SysUser maps from the event and
        // box, and the play type. In playGachaAnimation, 2 selects the ten-capsule animation and
        // any other value the single one. All of the handling below runs inside the response
        // callback.
        SysRequestScout.Kamepon(AppScene<AppSceneEventGacha>.Instance.eventId, (int)SysUser.GetEventKameponType(AppScene<AppSceneEventGacha>.Instance.eventId, kameponBox_), m_dialogPlayType, (statusCode) =>
        {
            switch (statusCode)
            {
                // 通信成功
                case enStatusCode.OK:
                    // A complete_flag of 1 marks the box as completed by this play; every other
                    // value leaves boxCompleteFlag false.
                    int completeNumber = AppScene<AppSceneEventGacha>.Instance.ScoutKamepon.body.complete_flag;
                    boxCompleteFlag = completeNumber == 1 ? true : false;

                    // The user box list is fetched once here and used below only through its first
                    // entry's loop_count.
                    List<UEventKameponObject> userKameponObjectList = SysUser.GetEventKameponObjectList(AppScene<AppSceneEventGacha>.Instance.eventId, m_dialogBox);

                    if (boxCompleteFlag)
                    {
                        // For each box, boxAllCompleteFlag is raised only when the other two boxes
                        // were already complete and this one was not. Example: A=false, B=true,
                        // C=true, and Red completes, so the flag becomes true and then A is set
                        // true.
                        switch (m_dialogBox)
                        {
                            case Sys.KameponBox.Red:

                                if (AppScene<AppSceneEventGacha>.Instance.kameponBoxBComplete && AppScene<AppSceneEventGacha>.Instance.kameponBoxCComplete
                                    && AppScene<AppSceneEventGacha>.Instance.kameponBoxAComplete == false)
                                {
                                    AppScene<AppSceneEventGacha>.Instance.boxAllCompleteFlag = true;
                                }

                                AppScene<AppSceneEventGacha>.Instance.kameponBoxAComplete = true;
                                break;

                            case Sys.KameponBox.Blue:

                                if (AppScene<AppSceneEventGacha>.Instance.kameponBoxAComplete && AppScene<AppSceneEventGacha>.Instance.kameponBoxCComplete
                                    && AppScene<AppSceneEventGacha>.Instance.kameponBoxBComplete == false)
                                {
                                    AppScene<AppSceneEventGacha>.Instance.boxAllCompleteFlag = true;
                                }

                                AppScene<AppSceneEventGacha>.Instance.kameponBoxBComplete = true;
                                break;

                            case Sys.KameponBox.Yellow:

                                if (AppScene<AppSceneEventGacha>.Instance.kameponBoxAComplete && AppScene<AppSceneEventGacha>.Instance.kameponBoxBComplete
                                    && AppScene<AppSceneEventGacha>.Instance.kameponBoxCComplete == false)
                                {
                                    AppScene<AppSceneEventGacha>.Instance.boxAllCompleteFlag = true;
                                }
                                AppScene<AppSceneEventGacha>.Instance.kameponBoxCComplete = true;
                                break;
                        }

                        // When the user list has entries, boxAllCompleteFlag is reassigned from
                        // the loop count. It becomes true only if the stored loopCount is below
                        // the first entry's loop_count, for example 0 < 1, and loopCount then
                        // takes that value. With a non-empty list, this replaces the result of the
                        // switch above.
                        if (userKameponObjectList != null && userKameponObjectList.Count > 0) {
                            AppScene<AppSceneEventGacha>.Instance.boxAllCompleteFlag = AppScene<AppSceneEventGacha>.Instance.loopCount < userKameponObjectList[0].loop_count ? true : false;
                            AppScene<AppSceneEventGacha>.Instance.loopCount = userKameponObjectList[0].loop_count;
                        }
                    }

					// In the all-complete case, only loopCount is synced here; the sheet
					// dictionaries for all three boxes are rebuilt later by boxRevival from
					// CompleteDialog. Otherwise, only the current box's user sheet is refreshed
					// now.
					if(AppScene<AppSceneEventGacha>.Instance.boxAllCompleteFlag)
					{
                        if (userKameponObjectList != null && userKameponObjectList.Count > 0)
                        {
                            AppScene<AppSceneEventGacha>.Instance.loopCount = userKameponObjectList[0].loop_count;
                        }
                    }
                    else
                    {
                        userKameponSheetOverwrite();
                    }


                    // A play started from the result dialog's retry button leaves that dialog
                    // open. It is closed first, and the animation starts from its Out callback.
                    if (m_playGachaResultAnimationFlag == true)
                    {
                        _playGachaResultDialog.Out(
                        (GameObject obi) =>
                        {
                            StartCoroutine(playGachaAnimation());
                        });
                    }
                    else 
                    {
                        StartCoroutine(playGachaAnimation());
                    }

                    break;
                //ステータスエラー コイン枚数不足
                case enStatusCode.NotEnoughItem:
                    // Not enough items skips the animation and result dialog and only runs the
                    // caller's finish delegate, if one was given.
                    if (finishDel_ != null)
                    finishDel_();
                    break;
                default:
                    // Any other status code goes to the shared network error dialog, and no field
                    // other than the three stored above is changed.
                    DialogNetworkError.OpenTop(statusCode);
                    break;
            }
        });
    }

    /// <summary>
    /// ユーザーカメポン図鑑書き換え処理.
    /// </summary>
    private void userKameponSheetOverwrite()
    {
        // Builds a kamepon_id to user sheet map for the current box. The keys are used as returned
        // here, unlike the master map in allKameponSheetOverwrite. Dictionary.Add throws if a
        // kamepon_id appears twice.
        Dictionary<int, UEventKameponSheetObject> userKameponSheetDic = new Dictionary<int, UEventKameponSheetObject>();
        List<UEventKameponSheetObject> userKameponSheetObjectList = new List<UEventKameponSheetObject>();
        userKameponSheetObjectList = SysUser.GetEventKameponSheetObjectList(AppScene<AppSceneEventGacha>.Instance.eventId, m_dialogBox);

        // Count is read straight from the returned list, so this loop needs
        // GetEventKameponSheetObjectList to return a list.
        for (int i = 0, maxCnt = userKameponSheetObjectList.Count; i < maxCnt; i++)
        {
            userKameponSheetDic.Add(userKameponSheetObjectList[i].kamepon_id, userKameponSheetObjectList[i]);
        }

        // Only the current box's scene dictionary is replaced; for None, nothing is assigned.
        switch (m_dialogBox) {
            case Sys.KameponBox.Red:
                AppScene<AppSceneEventGacha>.Instance.userboxRedKameponSheetDic = userKameponSheetDic;
                break;
            case Sys.KameponBox.Blue:
                AppScene<AppSceneEventGacha>.Instance.userboxBlueKameponSheetDic = userKameponSheetDic;
                break;
            case Sys.KameponBox.Yellow:
                AppScene<AppSceneEventGacha>.Instance.userboxYellowKameponSheetDic = userKameponSheetDic;
                break;
        }
    }

    /// <summary>
    /// ガチャアニメーション.
    /// </summary>
    IEnumerator playGachaAnimation()
    {
        // The filter is activated and faded in before the capsule animation, and is deactivated
        // again only in the Filter_Out callback.
        AppScene<AppSceneEventGacha>.Instance.capsuleFilter.SetActive(true);

        AnimatorHelper.Get(AppScene<AppSceneEventGacha>.Instance.capsuleFilter).Play("Filter_In", null, null);

        //アニメーション開始メソッド

        //ガチャ回数10回の時
        if (m_dialogPlayType == 2)
        {
            // The ten-capsule collider is enabled only for the duration of this animation; the
            // Filter_Out callback disables it again.
            AppScene<AppSceneEventGacha>.Instance.capsuleMulti.capsuleSetColider.enabled = true;

            // Yielding on the nested coroutine holds this coroutine until the ten-capsule
            // animation ends.
            yield return StartCoroutine(AppScene<AppSceneEventGacha>.Instance.capsuleMulti.StartAnimation());

        }
        //ガチャ回数1回の時
        else
        {
            // The single-capsule collider follows the same rule as the ten-capsule one: on for the
            // animation, off in the Filter_Out callback.
            AppScene<AppSceneEventGacha>.Instance.capsuleSingle.capsuleColider.enabled = true;

            yield return StartCoroutine(AppScene<AppSceneEventGacha>.Instance.capsuleSingle.StartCapsuleAnimation(0, 1));
        }

        // The result dialog opens only after the filter's Out animation ends. Both colliders and
        // the filter are then reset, whichever branch ran.
        AnimatorHelper.Get(AppScene<AppSceneEventGacha>.Instance.capsuleFilter).Play("Filter_Out", (GameObject go) =>
        {
            //ガチャ結果ダイアログ表示
            playGachaResult();

            AppScene<AppSceneEventGacha>.Instance.capsuleMulti.capsuleSetColider.enabled = false;
            AppScene<AppSceneEventGacha>.Instance.capsuleSingle.capsuleColider.enabled = false;
            AppScene<AppSceneEventGacha>.Instance.capsuleFilter.SetActive(false);
        });
    }

    /// <summary>
    /// ガチャ結果ダイアログ.
    /// </summary>
    private void playGachaResult()
    {
        // Setting m_playGachaResultAnimationFlag below records that the result dialog is open.
        // PlayGachaConnecting and the caution dialog's present button check this flag to close the
        // dialog first.
        string title = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Title06);

        //タイトルアニメーション制御用フラグ
        m_playGachaResultAnimationFlag = true;
        string btnRightLabel = string.Empty;

        int playCount = SysUser.GetPlayGachaCount(AppScene<AppSceneEventGacha>.Instance.eventId, m_dialogBox);

        MEventKameponObject eventKameponObject = SysMaster.GetEventKameponObject(AppScene<AppSceneEventGacha>.Instance.eventId, m_dialogBox);
        List<UEventKameponObject> userKameponObjectList = SysUser.GetEventKameponObjectList(AppScene<AppSceneEventGacha>.Instance.eventId, m_dialogBox);

        // The per-play cost depends on the master box data and the user's box list, and is divided
        // into the remaining event points below.
        long kameponConsumePoint = SysUser.GetEventKameponConsumePoint(eventKameponObject, userKameponObjectList, false);
        long remainingEventPoint = SysUser.GetRemainingEventPoint(AppScene<AppSceneEventGacha>.Instance.eventId);
        // Integer division gives the number of affordable plays; for example, 2500 remaining /
        // 1000 per play = 2.
        long remainingPlayGachaCount = remainingEventPoint / kameponConsumePoint;

        // The ten-play label is offered only when at least one play is affordable and the count
        // from GetPlayGachaCount is at least 10. For example, 12 and 2 give ten-play, while 9
        // falls back to single play.
        bool playGachaFlag = (remainingPlayGachaCount >= 1 && playCount>=10) ? true : false;

        // m_retryType mirrors this choice, 2 for ten and 1 for single, and both the retry button
        // handler and gachaResultBtnFilter read it.
        if (playGachaFlag)
        {
            btnRightLabel = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Play10);
            m_retryType = 2;
        }
        else
        {
            btnRightLabel = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Play01);
            m_retryType = 1;
        }

        // On creation, the left button is given the label computed on that first call. Later calls
        // update the label at the end of this method instead.
        if (_playGachaResultDialog == null)
        {
            _playGachaResultDialog = UIDialogManager.Create(
                winSize: UIDialog.Window.Wide,
                iconType: UIDialog.Icon.None,
                titleText: title,
                uiPath: "Prefab/UI/Event/DialogContW_GachaResult.prefab",
                buttonType: UIDialog.Button.S_Mi_Mi_Po,
                btnCenterStr: SysString.GetCommon(FixedStringAppStringCmn.ID.ToPresent),
                pressCenterDelegete: (GameObject obj) =>
                {
                    // The present button closes the result dialog and registers the present list
                    // transition. It leaves m_playGachaResultAnimationFlag unchanged.
                    _playGachaResultDialog.Out(
                        (GameObject obj2) =>
                        {
                            pressentSceneNext();
                        });
                },
                btnLeftStr: btnRightLabel,
                pressLeftDelegete: (GameObject obj) =>
                {

                    // Retry checks the present box limit for the chosen play type. If the box is
                    // limited, the caution dialog opens and can start the play itself; otherwise
                    // the play request is sent directly. Either way the result dialog stays open
                    // until the next animation closes it.
                    if (m_retryType == 1)
                    {
                        if (AppScene<AppSceneEventGacha>.Instance.PresentBoxLimitedFlag(AppSceneEventGacha.PlayType.Singular))
                        {
                            CautionPresentBoxLimitDialog(m_dialogFinishDelegate, m_dialogBox, 1);
                        }
                        else
                        {
                            PlayGachaConnecting(m_dialogFinishDelegate, m_dialogBox, 1);
                        }
                    }
                    else if (m_retryType == 2)
                    {
                        if (AppScene<AppSceneEventGacha>.Instance.PresentBoxLimitedFlag(AppSceneEventGacha.PlayType.Multiple))
                        {
                            CautionPresentBoxLimitDialog(m_dialogFinishDelegate, m_dialogBox, 2);
                        }
                        else
                        {
                            PlayGachaConnecting(m_dialogFinishDelegate, m_dialogBox, 2);
                        }
                    }
                    else
                    {
                        App.Log(string.Empty);
                    }
                },
                btnRightStr: SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok),
                pressRightDelegete: (GameObject obj) =>
                {
                    // OK closes the dialog and runs the finish delegate. If this play completed
                    // the box, it then opens CompleteDialog after the delegate.
                    if (boxCompleteFlag)
                    {
                        _playGachaResultDialog.Out(
                        (GameObject obj2) => {
                            if (m_dialogFinishDelegate != null)
                            {
                                m_dialogFinishDelegate();
                            }
                            CompleteDialog();
                        });
                    }
                    else
                    {
                        _playGachaResultDialog.Out(
                        (GameObject obj2) =>
                        {
                            if (m_dialogFinishDelegate != null)
                            {
                                m_dialogFinishDelegate();
                            }
                        });
                    }
                    // The flag is cleared as soon as OK is pressed, before the Out animation ends.
                    // This is the only button that clears it.
                    m_playGachaResultAnimationFlag = false;
                },
                ui: App.UI.Front,
                tagName: "EventGacha",
                showType: UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None
            );
        }
        // The cached dialog's left label is refreshed on every call so that it matches the freshly
        // computed m_retryType.
        _playGachaResultDialog.button.btnLeftLabel.text = btnRightLabel;

        EventGachaResultDialog dialog = _playGachaResultDialog.ui.GetComponent<EventGachaResultDialog>();

        // All ten result slots are passed the current play type on every call, whether the play
        // was single or ten.
        for (int i = 0; i < 10; i++)
        {
            dialog.itemSetting(i, m_dialogPlayType);
        }

        // The buttons are enabled or disabled before the dialog appears, so a completed box opens
        // with retry and present already disabled.
        gachaResultBtnFilter();

        // Like the other reused dialogs, it is shown with null callbacks and ShowType_None.
        _playGachaResultDialog.In(null, null);
    }
    /// <summary>
    /// ガチャ結果のボタンフィルター
    /// </summary>
    private void gachaResultBtnFilter()
    {
        // kCountFlag stays false unless m_retryType is 1 or 2, which leaves the center button
        // disabled.
        bool kCountFlag = false;

        //左ボタンフィルター、引いた回数が１回以上あり、コンプリートフラグがない場合、
        int playCount = SysUser.GetPlayGachaCount(AppScene<AppSceneEventGacha>.Instance.eventId, m_dialogBox);
        // The retry (left) button needs a play count above zero and a box that this play did not
        // complete.
        if (playCount > 0 && boxCompleteFlag == false)
        {
            _playGachaResultDialog.button.EnableLeft(true);
        }
        else
        {
            _playGachaResultDialog.button.EnableLeft(false);
        }

        if (m_retryType == 1)
        {
            // PlayGachaFlag is asked for the same play type the retry button will use.
            kCountFlag = AppScene<AppSceneEventGacha>.Instance.PlayGachaFlag(m_dialogBox, AppSceneEventGacha.PlayType.Singular);
        }
        else if (m_retryType == 2)
        {
            kCountFlag = AppScene<AppSceneEventGacha>.Instance.PlayGachaFlag(m_dialogBox, AppSceneEventGacha.PlayType.Multiple);
        }

        //中央ボタンフィルター、G消費数か、カメポン残弾数の値により、出現ボタンを変えている. コンプリートフラグがない場合、
        if (kCountFlag && boxCompleteFlag == false)
        {
            // The center button, which leads to the present list, is enabled only when
            // PlayGachaFlag allows the retry type and the box is not complete.
            _playGachaResultDialog.button.EnableCenter(true);
        }
        else
        {
            _playGachaResultDialog.button.EnableCenter(false);
        }
    }
    /// <summary>
    /// コンプリートダイアログ.
    /// </summary>
    public void CompleteDialog()
    {
        // This dialog is reached from the result dialog's OK button when boxCompleteFlag is set.
        // CompleteDialog is also public.
        string title = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Title07);
        string msg = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Text06);

        if (_completeDialog == null)
        {
            _completeDialog = UIDialogManager.Create(
                winSize: UIDialog.Window.Small,
                iconType: UIDialog.Icon.Info,
                titleText: title,
                uiPath: SIMPLE_DIALOG_S_PATH,
                buttonType: UIDialog.Button.L_Mi,
                btnCenterStr: SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
                pressCenterDelegete: (GameObject obj) =>
                {
                    // On close, if every box is complete, the flag is cleared, all three boxes'
                    // sheet maps are rebuilt, the finish delegate runs, and the revival dialog
                    // opens. In every case, the response's complete_flag is reset to 0 afterwards.
                    _completeDialog.Out(
                        (GameObject go) =>
                        {
                            if (AppScene<AppSceneEventGacha>.Instance.boxAllCompleteFlag)
                            {
                                AppScene<AppSceneEventGacha>.Instance.boxAllCompleteFlag = false;
                                boxRevival();
                                // This is invoked with a null check, like the other call
                                // sites.
                                if (m_dialogFinishDelegate != null)
                                {
                                    m_dialogFinishDelegate();
                                }
                                BoxRevivalDialog();
                            }
                            AppScene<AppSceneEventGacha>.Instance.ScoutKamepon.body.complete_flag = 0;
                        });
                    
                },
                ui: App.UI.Fore,
                tagName: "EventGacha"

                );
        }

        // The flag is cleared as soon as this dialog opens, so the next result dialog's button
        // filter sees the box as not complete.
        boxCompleteFlag = false;

        // The message is rewritten each time because the dialog instance is reused.
        _completeDialog.ui.GetComponent<UIDialogText>().label.text = msg;

        _completeDialog.In(null, null);
    }

    /// <summary>
    /// コンプリート後のボックス復活処理
    /// </summary>
    private void boxRevival()
    {
        // All three boxes are rebuilt, not only the one just completed, because every box has been
        // completed in this path.
        allKameponSheetOverwrite(Sys.KameponBox.Red);
        allKameponSheetOverwrite(Sys.KameponBox.Blue);
        allKameponSheetOverwrite(Sys.KameponBox.Yellow);
    }

    /// <summary>
    /// マスター＆ユーザーカメポン図鑑書き換え処理.
    /// </summary>
    ///<param name = "kameponBox_"> カメポンボックスタイプ </param>
    private void allKameponSheetOverwrite(Sys.KameponBox kameponBox_)
    {
        // Builds the master sheet map for one box, passing KameponType.None as the type argument.
        Dictionary<int, MEventKameponSheetObject> masterKameponSheetDic = new Dictionary<int, MEventKameponSheetObject>();
        List<MEventKameponSheetObject> masterKameponSheetObjectList = new List<MEventKameponSheetObject>();
        masterKameponSheetObjectList = SysMaster.GetEventKameponSheetObjectList(AppScene<AppSceneEventGacha>.Instance.eventId, 
                                                                                kameponBox_, Sys.KameponType.None);
        for (int i = 0, maxCnt = masterKameponSheetObjectList.Count; i < maxCnt; i++)
        {
            // Entries with kamepon_id of 0 or below raise a fatal assert and are left out of the
            // map; otherwise id 1 maps to key 0, id 2 to key 1, and so on.
            if (masterKameponSheetObjectList[i].kamepon_id > 0)
            {
                //配列の場合は0base、kamepon_idは1baseの為、-1にしてキーを合わせる
                masterKameponSheetDic.Add(masterKameponSheetObjectList[i].kamepon_id - 1, masterKameponSheetObjectList[i]);
            }
            else
            {
                App.AssertFatal("kamepon_idが1以上で設定されていません");
            }
        }

        // The user map keeps kamepon_id as its key, as in userKameponSheetOverwrite. A duplicate
        // id throws from Dictionary.Add.
        Dictionary<int, UEventKameponSheetObject> userKameponSheetDic = new Dictionary<int, UEventKameponSheetObject>();
        List<UEventKameponSheetObject> userKameponSheetObjectList = new List<UEventKameponSheetObject>();
        userKameponSheetObjectList = SysUser.GetEventKameponSheetObjectList(AppScene<AppSceneEventGacha>.Instance.eventId, kameponBox_);

        for (int i = 0, maxCnt = userKameponSheetObjectList.Count; i < maxCnt; i++)
        {
            userKameponSheetDic.Add(userKameponSheetObjectList[i].kamepon_id, userKameponSheetObjectList[i]);
        }

            // Both the master and the user map of the given box are replaced together; for None,
            // neither is assigned.
            switch (kameponBox_) {
            case Sys.KameponBox.Red:
                AppScene<AppSceneEventGacha>.Instance.masterboxRedKameponSheetDic = masterKameponSheetDic;
                AppScene<AppSceneEventGacha>.Instance.userboxRedKameponSheetDic = userKameponSheetDic;
                break;
            case Sys.KameponBox.Blue:
                AppScene<AppSceneEventGacha>.Instance.masterboxBlueKameponSheetDic = masterKameponSheetDic;
                AppScene<AppSceneEventGacha>.Instance.userboxBlueKameponSheetDic = userKameponSheetDic;
                break;
            case Sys.KameponBox.Yellow:
                AppScene<AppSceneEventGacha>.Instance.masterboxYellowKameponSheetDic = masterKameponSheetDic;
                AppScene<AppSceneEventGacha>.Instance.userboxYellowKameponSheetDic = userKameponSheetDic;
                break;
        }

    }

    /// <summary>
    /// ボックス復活ダイアログ.
    /// </summary>
    public void BoxRevivalDialog()
    {
        // Like the other simple dialogs, it has a single close button and reuses the small text
        // prefab.
        string title = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Title08);
        string msg = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_Dialog_Text07);

        if (_boxRevivalDialog == null)
        {
            _boxRevivalDialog = UIDialogManager.Create(
               winSize: UIDialog.Window.Small,
               iconType: UIDialog.Icon.Info,
               titleText: title,
               uiPath: SIMPLE_DIALOG_S_PATH,
               buttonType: UIDialog.Button.L_Mi,
               btnCenterStr: SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
               pressCenterDelegete: (GameObject obj) =>
               {
                   // Closing does nothing but play the dialog's Out animation.
                   _boxRevivalDialog.Out();
               },
               ui: App.UI.Fore,
               tagName: "EventGacha"
               );
        }

        // The text is set on every call, because the dialog instance is cached after the first
        // call.
        _boxRevivalDialog.ui.GetComponent<UIDialogText>().label.text = msg;

        _boxRevivalDialog.In(null, null);
    }

    /// <summary>
    /// プレゼントボックス画面への遷移
    /// </summary>
    private void pressentSceneNext()
    {
        //Finish時にシーン遷移し終わった後に呼び出されていたので
        //InFinish時に呼ぶ
        AppScene<AppSceneEventGacha>.Instance.main.GetComponent<EventGachaMain>().SetBeginDelegate(() =>
        {
            // Nothing moves here directly: the delegate is registered with EventGachaMain. When
            // EventGachaMain runs it, the static menu is finished first and then the present list
            // screen is requested.
            MonoSingleton<StaticMenu>.Instance.Finish();

            AppSceneManager.Next(AppScreen.ScreenType.Mypage_Pressent_List);
        });
    }
}
