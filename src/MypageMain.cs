/*
 * Runs the my-page screen in an NGUI scene: it fills a main banner carousel and one fixed side
 * banner from master data, downloads their images into a file cache, sets the badge counts, and
 * wires every button. Start calls mypageInit, which calls bannerSettingInit and then
 * myPageBtnSetting. Once myPageStartAnimation is called, the screen either runs the main tutorial
 * steps or starts the information chain in myPageStartInformation. That chain shows pending
 * notices one at a time, re-enters itself as each one closes, and finally starts the autoLooping
 * coroutine. Every scene change goes through setBeginDelegate, which stops that loop and plays the
 * out-animations before the transition runs. The arrows, the onCenter handler and the loop share
 * _bannerScrollNumber and the timers; the keys "MypageMain_InformationFlag" and
 * "MypageMain_SelectCharaNumber" in AppGlobalManager carry state between these methods.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Comm;
using PrideRia;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;

/// <summary>
/// Public GameObject fields are serialized by Unity and are assigned in the scene; the code reads
/// them without null checks, so each one must be set.
/// </summary>
public class MypageMain : MonoBehaviour {

    /// <summary>
    /// Left-side group: its animator and the message and present buttons, each with a badge object
    /// (CtrlDisp); the present badge holds a number label.
    /// </summary>
    public GameObject ctrlPartsLAnimation;
    public GameObject ctrlPartsLBtnMessage;
    public GameObject ctrlPartsLBtnMessageCtrlDisp;
    public GameObject ctrlPartsLBtnPresent;
    public GameObject ctrlPartsLBtnPresentCtrlDisp;
    public GameObject ctrlPartsLBtnPresentCtrlDispLabelNum;

    /// <summary>
    /// Main banner carousel: its animator, the two arrow buttons, the template dot that
    /// bannerSettingInit clones for each banner, the scroll view and grid, and the collider that
    /// receives taps on the centred banner.
    /// </summary>
    public GameObject ctrlMainBannerAnimation;
    public GameObject ctrlMainBannerBtnArrowL;
    public GameObject ctrlMainBannerBtnArrowR;
    public GameObject ctrlMainBannerCtrlPointGridPint;
    public GameObject ctrlMainBannerScrollView;
    public GameObject ctrlMainBannerScrollViewGrid;
    public GameObject ctrlMainBannerScrollCollider;

    /// <summary>
    /// Right-side group: the fixed side banner with its loading indicator and image, the mission
    /// button with its recoloured base and count badge, and the friend button with its badge.
    /// </summary>
    public GameObject ctrlPartsRAnimation;
    public GameObject ctrlPartsRBtnBanner;
    public GameObject ctrlPartsRBtnBannerIndicator;
    public GameObject ctrlPartsRBtnBannerImgBnr;
    public GameObject ctrlPartsRBtnMission;
    public GameObject ctrlPartsRBtnMissionBtnBase;
    public GameObject ctrlPartsRBtnMissionCtrlDisp;
    public GameObject ctrlPartsRBtnMissionCtrlDispLabelNum;
    public GameObject ctrlPartsRBtnFriend;
    public GameObject ctrlPartsRBtnFriendCtrlDisp;

    /// <summary>
    /// The character image sits under a position object that also takes taps; tapping it replays
    /// the speech balloon.
    /// </summary>
    public GameObject ctrlChrAnimation;
    public GameObject ctrlChrAnimationCtrlPos;
    public GameObject ctrlChrAnimationCtrlPosImgChr;

    public GameObject ctrlBallonAnimation;
    public GameObject ctrlBallonLabelName;
    public GameObject ctrlBallonLabelText;

    public GameObject ctrlChangeBtnAnimation;
    public GameObject ctrlChangeBtn;
    public GameObject ctrlChangeBtnBase;

    /// <summary>
    /// _appDialog is reused by each dialog in turn and is destroyed in that dialog's close
    /// callback; _app2ndDialog holds only the last tutorial dialog, which opens while _appDialog is
    /// still being closed.
    /// </summary>
    private UIDialog _appDialog;
    private UIDialog _app2ndDialog;
    /// <summary>
    /// The web view dialog and the first belt are created on first use and then reused; later calls
    /// only play their In animation again.
    /// </summary>
    private UIDialogWebView m_webViewDialog;
    private UIDialogBelt m_belt;
    private UIDialogBelt m_belt2;

    TutorialBirthdayMain.Birthday m_birthDay;

    private int _bannerScrollNumber;//オートスクロール番号を取得する
    private int _bannerCreateCount = 5;//バナーの作成数を取得する
    private GameObject[] _bannerList;//オートスクロールの作成をしておくGameObjectの配列
    private GameObject[] _bannerPintList;// バナーの配列量を把握しておく
    /// <summary>
    /// Index of the dot that is currently lit, so that bannerPintColorChange knows which dot to
    /// switch back off.
    /// </summary>
    private int _bannerPintBeforeColor;//スクロールビューを動かした場合、変更する前の色番号を格納しておく

    /// <summary>
    /// Taken from the banner grid in bannerSettingInit; bannerScroll centres the chosen banner
    /// through it.
    /// </summary>
    private UICenterOnChild _UICenterOnChild;
    /// <summary>
    /// Seconds between automatic banner advances and between automatic balloon refreshes; both
    /// counters grow by Time.deltaTime inside autoLooping.
    /// </summary>
    private float _bannerAutoScrollTime = 5f;
    private float _bannerAutoScrollTimeCount;
    private float _chrAutoBallonVoiceTime = 20f;
    private float _chrAutoBallonVoiceTimeCount;
    /// <summary>
    /// Set once autoLooping has shown the balloon, so setBeginDelegate only animates the balloon
    /// out after it has appeared.
    /// </summary>
    private bool _ballonAnimationFlag;
    /// <summary>
    /// Loop condition of autoLooping; setBeginDelegate clears it so the coroutine ends on its next
    /// frame.
    /// </summary>
    private bool _autoAnimationfFlag;
    /// <summary>
    /// True when the rookie task with id 10 has receipt_flag 1; it decides the mission button's
    /// colour and action and whether the rookie side banner may be chosen.
    /// </summary>
    private bool _missionFlag;
    private string _playingCueName = string.Empty;

    /// <summary>
    /// Ids for the notices of the information chain, in the order the chain tries them;
    /// informationOverlapCheck records each id the first time it is tested.
    /// </summary>
    private enum Information
    {
        Information = 1
        , FlowerPoint
        , PresentBox
        , EventFinish
        , DiamondAlert
        , TitleGet
        , RewardGet
        , RookieGet
        , ReceiptCheck
    }

    /// <summary>
    /// Values of a banner's transition_type, which both banner click handlers switch on; any other
    /// value does nothing on click.
    /// </summary>
    private enum transitionType
    {
        nextScene = 1    //遷移リンク
        , openURL = 2    //外部url
        , infoView = 3   //お知らせ
        , paramScene = 4 //パラメーター
    }


    /// <summary>
    /// Screen ids compared with banner transition links. mypageSubBannerSetting is called with them
    /// in this order, and the first one that finds a usable banner decides the side banner;
    /// _eventTop also sends a click to the event page instead of a plain screen.
    /// </summary>
    ulong _challengeRookie = 4215814;
    ulong _eventTop = 41990;
    ulong _menuHelp = 103437;
    UMypageAnnounce.UMypageAnnounceObject _mypageAnnounce;
    MMypageBanner.MMypageBannerObject _mypageSubBannerObj;
    /// <summary>
    /// Main banners in the same order as _bannerList, so _bannerScrollNumber indexes both lists;
    /// banners that are not main go to the sub list and only compete for the side slot.
    /// </summary>
    List<MMypageBanner.MMypageBannerObject> _mypageMainBannerObjList = new List<MMypageBanner.MMypageBannerObject>();
    List<MMypageBanner.MMypageBannerObject> _mypageSubBannerObjList = new List<MMypageBanner.MMypageBannerObject>();

    /// <summary>
    /// Event ids that the main and side banners open when they link to _eventTop; each stays 0 when
    /// no suitable event was found.
    /// </summary>
    int _mainBannerEventId;
    int _subBannerEventId;

    /// <summary>
    /// Notice ids already tried in this instance's information chain; it is created lazily on the
    /// first call to myPageStartInformation.
    /// </summary>
    List<int> _informationCheckList;


    // =============================

    void bannerScroll()
    {
        // A null or empty list means bannerSettingInit found no main banners; the arrows and the
        // auto loop then have nothing to move.
        if (_bannerList == null || _bannerList.Length == 0)
        {
            return;
        }
        // Wraps the index that the arrows or autoLooping just changed: with 4 banners, -1 becomes
        // 3 and 4 becomes 0, so the carousel cycles in both directions.
        if (_bannerScrollNumber < 0)
        {
            App.Log("マイナス");
            //マイナスの場合はバナーの作成数のひとつ前を指やす
            _bannerScrollNumber = _bannerCreateCount - 1;
        }
        if (_bannerScrollNumber >= _bannerCreateCount)
        {
            App.Log("オーバー");
            //オーバーの場合は最初を指やす
            _bannerScrollNumber = 0;
        }
        //バナーのポイントの色を変更する
        bannerPintColorChange(_bannerPintBeforeColor, _bannerScrollNumber);
        // This only moves the view; the auto-scroll timer is zeroed in
        // scrollViewDragScrollNumberChange, the handler registered on this UICenterOnChild's
        // onCenter.
        _UICenterOnChild.CenterOn(_bannerList[_bannerScrollNumber].transform);
    }



        //UICenterOnChildを使用すると呼ばれる
    public void scrollViewDragScrollNumberChange(GameObject obj_)
    {
        // Called with the object that UICenterOnChild has just centred. When it differs from the
        // current banner, the loop finds its index, moves the lit dot there and stores the index.
        // An object that is not in _bannerList leaves the index as it was.
        if (obj_ != _bannerList[_bannerScrollNumber])
        {
            int length = _bannerList.Length - 1;
            for (int i = 0; i <= length; i++)
            {
                if (obj_ == _bannerList[i])
                {
                    //配列番号を書き換える前にアップデートする
                    bannerPintColorChange(_bannerPintBeforeColor, i);
                    //配列の番号を変更する
                    _bannerScrollNumber = i;
                    break;
                }
            }
        }
        // Zeroed on every centring, including the carousel's own moves, so the next automatic
        // advance waits a full _bannerAutoScrollTime after the latest one.
        _bannerAutoScrollTimeCount = 0;
    }

    //色変更
    void bannerPintColorChange(int before_, int after_)
    {
        //オフ画像のときの保存
        string object_path_str = endStringRemove(_bannerPintList[before_].GetComponent<UISprite>().spriteName, 0);
        // A dot's state is the last character of its sprite name: 0 is off and 1 is on. The old
        // dot is switched off before the new one is switched on, so when both are the same dot it
        // ends up on.
        _bannerPintList[before_].GetComponent<UISprite>().spriteName = object_path_str;
        //オン画像のときの保存
        string object_path_str_2 = endStringRemove(_bannerPintList[after_].GetComponent<UISprite>().spriteName, 1);
        _bannerPintList[after_].GetComponent<UISprite>().spriteName = object_path_str_2;

        _bannerPintBeforeColor = after_;
    }

    /// <summary>
    /// Replaces the last character of a sprite name with the given digit, for example a name ending
    /// in "0" gets its final "0" replaced by "1" when color_ is 1. The name must have at least one
    /// character, because Substring would throw on an empty name.
    /// </summary>
    string endStringRemove(string str_, int color_)
    {
        //色文字列を取得する
        str_ = str_.Substring(0, str_.Length - 1);
        //末尾に色番号を付け足す
        str_ = str_.Insert(str_.Length, color_.ToString());
        return str_;
    }

    /// <summary>
    /// Returns the value of search_ in a query-like string: for
    /// "screen_id=12&amp;type=event&amp;param=3" and "type", the text after "type=" is
    /// "event&amp;param=3", which is cut at '&amp;' to give "event". When the key is missing, the
    /// whole input string is returned rather than null or empty.
    /// </summary>
    string transitionSearch(string str_, string search_)
    {
        // search_=以降の文字列を切り出す
        string search = search_ + "=";
        int start = str_.IndexOf(search);
        if (start > -1)
        {
            start += search.Length;
            string target = str_.Substring(start, str_.Length - start);
            // The test is >= 1, so a value that is empty (an '&' right after '=') is not split,
            // and the rest of the string, starting with '&', is returned as it is.
            if (target.IndexOf('&') >= 1)
            {
                String[] afterTarget = target.Split('&');

                return afterTarget[0];
            }
            else
            {
                return target;
            }
        }
        return str_;
    }

    /// <summary>
    /// Because transitionSearch returns the whole url for a missing key, param is never null on
    /// this path; a url without screen_id fails int.Parse here, and a missing type or param fails
    /// inside paramSceneNext, where it is logged.
    /// </summary>
    void parameterSet(string url_)
    {
        string screenId = transitionSearch(url_, "screen_id");
        string type = transitionSearch(url_, "type");
        string param = transitionSearch(url_, "param");

        try
        {
            int paramInt = int.Parse(screenId);
            // The screen id is parsed as int and then cast to ulong for paramSceneNext and
            // AppScreen.GetScreen.
            paramSceneNext((ulong)paramInt, type, param);
        }
        catch (Exception e)
        {
            App.LogFatal("screenIdが数値ではありません" + e.Message);
        }
    }


    /// <summary>
    /// Starts a transition to screenId_ through setBeginDelegate. With no param_ the screen opens
    /// plainly; with a param_, type_ picks the form: "event" opens the event page by id, "scout"
    /// passes scout_id, and "member" maps 1 to 6 onto fixed startScene and listType arguments. Both
    /// informationDialog's web view callback and parameterSet use it.
    /// </summary>
    void paramSceneNext(ulong screenId_, string type_, string param_ = null)
    {
        if (param_ != null)
        {
            // The param is parsed and checked before setBeginDelegate, so a bad value is caught
            // here before input is blocked.
            try
            {
                switch (type_)
                {
                    case "event":
                        int eventId = int.Parse(param_);
                        setBeginDelegate(() =>
                        {
                            AppSceneEventPage.SceneNext(eventId);
                        });
                        break;
                    case "scout":
                        int scoutId = int.Parse(param_);
                        setBeginDelegate(() =>
                        {
                            KeyValuePair<string, object>[] scout_id = new[]
                            {
                            new KeyValuePair<string, object>("scout_id", scoutId)};
                            AppSceneManager.Next(AppScreen.GetScreen(screenId_), scout_id);
                        });
                        break;
                    case "member":
                        int memberParam = int.Parse(param_);
                        // The range is checked before setBeginDelegate is called, because the
                        // switch inside the lambda only runs after the out-animations, where a
                        // throw would not reach this catch.
                        if (memberParam < 1 || memberParam > 6)
                        {
                            throw new Exception("対象のparamがありません");
                        }
                        setBeginDelegate(() =>
                        {
                            object deck_val = null;
                            object declist_val = null;
                            KeyValuePair<string, object>[] argsMemberType = null;
                            switch (memberParam)
                            {
                                // For example, member 3 opens the screen with startScene 3 and
                                // listType 2, while 5 and 6 pass only startScene (5 or 6), and 1
                                // passes no arguments.
                                case 1:
                                    AppSceneManager.Next(AppScreen.GetScreen(screenId_));
                                    break;
                                case 2:
                                    deck_val = 5;
                                    declist_val = 0;
                                    argsMemberType = new[]
                                     {
                                            new KeyValuePair<string, object>("startScene", deck_val),
                                            new KeyValuePair<string, object>("listType",declist_val)
                                        };
                                    AppSceneManager.Next(AppScreen.GetScreen(screenId_), argsMemberType);
                                    break;
                                case 3:
                                    deck_val = 3;
                                    declist_val = 2;
                                    argsMemberType = new[]
                                     {
                                            new KeyValuePair<string, object>("startScene", deck_val),
                                            new KeyValuePair<string, object>("listType",declist_val)
                                        };
                                    AppSceneManager.Next(AppScreen.GetScreen(screenId_), argsMemberType);
                                    break;
                                case 4:
                                    deck_val = 5;
                                    declist_val = 1;
                                    argsMemberType = new[]
                                     {
                                            new KeyValuePair<string, object>("startScene", deck_val),
                                            new KeyValuePair<string, object>("listType",declist_val)
                                        };
                                    AppSceneManager.Next(AppScreen.GetScreen(screenId_), argsMemberType);
                                    break;
                                case 5:
                                    deck_val = 5;
                                    argsMemberType = new[]
                                     {
                                            new KeyValuePair<string, object>("startScene", deck_val),
                                        };
                                    AppSceneManager.Next(AppScreen.GetScreen(screenId_), argsMemberType);
                                    break;
                                case 6:
                                    deck_val = 6;
                                    argsMemberType = new[]
                                     {
                                            new KeyValuePair<string, object>("startScene", deck_val),
                                        };
                                    AppSceneManager.Next(AppScreen.GetScreen(screenId_), argsMemberType);
                                    break;
                                default:
                                    throw new Exception("対象のparamがありません");
                            }
                        });
                        break;
                    default:
                        throw new Exception("typeが設定されていません");
                }
            }
            catch (Exception e)
            {
                // A failed parse or an unknown type or member value only logs; setBeginDelegate
                // has not been called, so no out-animation plays and the screen stays usable.
                App.LogFatal("paramSceneNext エラー : " + e.Message);
            }

        }
        else
        {
            setBeginDelegate(() =>
            {
                AppSceneManager.Next(AppScreen.GetScreen(screenId_));
            });
        }
    }

    // =============================
    // Initialize
    // =============================

    void Awake()
    {
        (transform).gameObject.AddComponent<UIDialogManager>();
    }

    /// <summary>
    /// Awake has already added UIDialogManager, so mypageInit and the later dialogs can create
    /// dialogs.
    /// </summary>
    void Start()
    {
        mypageInit();
    }

    /// <summary>
    /// The steps run in order because _missionFlag must be set before bannerSettingInit (the rookie
    /// side banner depends on it) and before myPageBtnSetting (mission badge and colour).
    /// </summary>
    void mypageInit()
    {
        //現在選ばれているキャラクターを表示する
        if (SysUser.Instance.u_deck_favorite.Length > 0)
        {
            // 現在のキャラ番号を取得する
            int selectCharaNumber = AppGlobalManager.GetInt("MypageMain_SelectCharaNumber", 0);

            // The saved character index picks the texture; when the user has no favourite deck, a
            // fixed card id is loaded from resources instead.
            ctrlChrAnimationCtrlPosImgChr.GetComponent<UITexture>().mainTexture = AppScene<AppSceneMypage>.Instance.mypageCharaTexture(selectCharaNumber);
        }
        else
        {
            int charaId = 11;
            ctrlChrAnimationCtrlPosImgChr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard20(charaId), "Mypage");
        }

        // Keeps a reference to the announce object taken at this point; the badges and the
        // information chain read this reference, and RefreshBoxCount reads it too.
        _mypageAnnounce = SysUser.Instance.u_mypage_announce;

        // When the shared menu starts a transition, the my-page out-animations play first and
        // StaticMenu.Finish runs after them, the same order used for this screen's own
        // transitions.
        StaticMenu.Instance.SetBeginDelegate(() =>
        {
            setBeginDelegate(
                StaticMenu.Instance.Finish);
        });
        // Registered with an empty body.
        StaticMenu.Instance.SetPageTop(() =>
        {
        });

        //新人課題がクリアしているか
        if (SysUser.Instance.u_task_rookie != null)
        {
            // The rookie task is looked up twice; only a non-null task with receipt_flag 1 sets
            // _missionFlag, and a missing task list leaves it false.
            int taskRookieId = 10;
            if (SysUser.GetTaskRookieObject(taskRookieId) != null)
            {
                if (SysUser.GetTaskRookieObject(taskRookieId).receipt_flag == 1)
                {
                    _missionFlag = true;
                }
            }
        }

        bannerSettingInit();
        myPageBtnSetting();
    }


    /// <summary>
    /// Shared exit path for every transition. It turns AppUICollider on, stops autoLooping, plays
    /// "Out" on every animated group, and runs finishDel only when the character's "Out" ends,
    /// after the cue sheet has been removed. finishDel may be null.
    /// </summary>
    void setBeginDelegate(System.Action finishDel)
    {
        AppUICollider.On();

        _autoAnimationfFlag = false;

        AnimatorHelper.Get(ctrlPartsLAnimation).Play("Out");
        AnimatorHelper.Get(ctrlPartsRAnimation).Play("Out");
        // The balloon is only animated out after autoLooping has shown it; before that it was
        // never played in.
        if (_ballonAnimationFlag)
        {
            AnimatorHelper.Get(ctrlBallonAnimation).Stop();
            AnimatorHelper.Get(ctrlBallonAnimation).Play("Out");
        }
        AnimatorHelper.Get(ctrlChrAnimation).Stop();
        AnimatorHelper.Get(ctrlChangeBtnAnimation).Play("Out");
        AnimatorHelper.Get(ctrlMainBannerAnimation).Play("Out");
        // The character animation is the only one with a completion callback, so the transition
        // waits for it and the other groups' animations are not awaited.
        AnimatorHelper.Get(ctrlChrAnimation).Play("Out", go => {
            AppScene<AppSceneMypage>.Instance.RemoveCueSheet();
            if (finishDel != null)
            {
                finishDel();
            }
        });
    }



    /// <summary>
    /// Two passes over m_mypage_banner: the first counts entries with display_type 1 so the arrays
    /// can be sized, and the second creates one banner item and one dot for each such entry and
    /// sends every other entry to the sub list. When the master list is null, nothing is created
    /// and _bannerList stays null.
    /// </summary>
    void bannerSettingInit()
    {
        if (SysMaster.Instance.m_mypage_banner != null)
        {
            int mypageBannerCount = SysMaster.Instance.m_mypage_banner.Length;
            int selectBannerCount = 0;
            //バナーの作成数を算出する
            for (int i = 0; i < mypageBannerCount; i++)
            {
                if (SysMaster.Instance.m_mypage_banner[i].display_type == 1)
                {
                    selectBannerCount++;
                }
            }
            // Replaces the field's starting value of 5; from here on the wrap in bannerScroll uses
            // the real count, which may be 0.
            _bannerCreateCount = selectBannerCount;//バナーの作成数を保存する
            _bannerList = new GameObject[_bannerCreateCount];
            _bannerPintList = new GameObject[_bannerCreateCount];

            selectBannerCount = 0;
            //作成
            for (int i = 0; i < mypageBannerCount; i++)
            {
                if (SysMaster.Instance.m_mypage_banner[i].display_type == 1)
                {
                    // selectBannerCount is the index among main banners, while i indexes the
                    // master list, so the two differ whenever sub banners come first.
                    _bannerList[selectBannerCount] = NGUITools.AddChild(ctrlMainBannerScrollViewGrid, AppScene<AppSceneMypage>.Instance.bannerItem);
                    // The first dot reuses the template in the scene, and each later dot is a copy
                    // placed under the same parent with the template's local position and scale.
                    if (selectBannerCount == 0)
                    {
                        _bannerPintList[selectBannerCount] = ctrlMainBannerCtrlPointGridPint;
                    }
                    else
                    {
                        _bannerPintList[selectBannerCount] = (GameObject)Instantiate(ctrlMainBannerCtrlPointGridPint);
                        _bannerPintList[selectBannerCount].transform.parent = ctrlMainBannerCtrlPointGridPint.transform.parent;
                        _bannerPintList[selectBannerCount].transform.localPosition = ctrlMainBannerCtrlPointGridPint.transform.localPosition;
                        _bannerPintList[selectBannerCount].transform.localScale = ctrlMainBannerCtrlPointGridPint.transform.localScale;
                    }

                    if (SysMaster.Instance.m_mypage_banner[i].transition_link != null)
                    {
                        // For a banner linking to the event top, the event id is taken from the
                        // end of m_event: the last event if its event_ed_flag is 1, otherwise the
                        // one before it if that flag is 1. For example, with three events where
                        // the last has flag 0 and the middle one flag 1, the middle event's id is
                        // used; if neither has flag 1, _mainBannerEventId stays 0.
                        if (SysMaster.Instance.m_mypage_banner[i].transition_link == (long)_eventTop)
                        {
                            if (SysMaster.Instance.m_event != null)
                            {

                                int eventCount = SysMaster.Instance.m_event.Length;
                                if (eventCount != 0)
                                {
                                    if (SysMaster.Instance.m_event[eventCount - 1].event_ed_flag == 1)
                                    {
                                        App.Log("---mainイベント1");

                                        _mainBannerEventId = SysMaster.Instance.m_event[eventCount - 1].event_id;
                                    }
                                    else
                                    {
                                        App.Log("---mainイベント2");

                                        // m_event が 2つ存在する場合、2つめを参照する。かつ値をもっていればイベントIDを取得する。
                                        if (eventCount >= 2)
                                        {
                                            if (SysMaster.Instance.m_event[eventCount - 2].event_ed_flag == 1)
                                            {
                                                _mainBannerEventId = SysMaster.Instance.m_event[eventCount - 2].event_id;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Added in the same branch as the item, so this list keeps the same indices as
                    // _bannerList.
                    _mypageMainBannerObjList.Add(SysMaster.Instance.m_mypage_banner[i]);
                    // The cache name uses the master index i ("banner" + i), so each master entry
                    // has its own cache file, whatever its position in the carousel.
                    StartCoroutine(bannerResorceDownload(_bannerList[selectBannerCount].GetComponent<MypageBennerItem>().imgBnr.GetComponent<UITexture>(),
                        _bannerList[selectBannerCount].GetComponent<MypageBennerItem>().indicator,
                        "banner" + i, SysMaster.Instance.m_mypage_banner[i].banner_url));

                    selectBannerCount++;

                }
                else
                {
                    App.Log("さぶばなー");

                    // Entries with any display_type other than 1 become candidates for the single
                    // side banner.
                    _mypageSubBannerObjList.Add(SysMaster.Instance.m_mypage_banner[i]);
                }
            }

            // Each call returns at once if an earlier call already chose a banner, so the rookie
            // banner has priority, then the event banner, then help.
            mypageSubBannerSetting(_challengeRookie);
            mypageSubBannerSetting(_eventTop);
            mypageSubBannerSetting(_menuHelp);
            // When no candidate qualified, the side slot shows the same built-in placeholder that
            // bannerResorceDownload shows while loading, and its indicator is hidden because no
            // download follows.
            if (_mypageSubBannerObj == null)
            {
                ctrlPartsRBtnBannerImgBnr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>("Img/Banner01/Banner01_00_000.png", "Scout");
                ctrlPartsRBtnBannerIndicator.SetActive(false);
            }
        }

        //スクロールビューに必要なものをタグきにしておく
        ctrlMainBannerScrollViewGrid.transform.gameObject.AddComponent<UIWrapContent>().itemSize = 420;
        // These grid setup steps run even when there are no banners; the grid must already carry a
        // UICenterOnChild, since it is fetched with GetComponent and not added.
        ctrlMainBannerScrollViewGrid.transform.gameObject.GetComponent<UICenterOnChild>().onCenter += scrollViewDragScrollNumberChange;

        _UICenterOnChild = ctrlMainBannerScrollViewGrid.transform.gameObject.GetComponent<UICenterOnChild>();
        // Without main banners the carousel is neither centred nor lit, and bannerScroll returns
        // early for the same reason.
        if (_bannerList == null || _bannerList.Length == 0)
        {
            return;
        }
        //先頭のバナーを中央に持ってくる
        _UICenterOnChild.CenterOn(_bannerList[0].transform);

        //バナーの初期起動配列は0  -> 配列0のみ色変更していなので、もし他の配列から開く場合スクロールビューを呼ぶ前にポイントの色を変更するように
        string object_path_str = endStringRemove(_bannerPintList[0].GetComponent<UISprite>().spriteName, 1);
        // Turns on the first dot only, without calling bannerPintColorChange, to match
        // _bannerPintBeforeColor, which starts at 0.
        _bannerPintList[0].GetComponent<UISprite>().spriteName = object_path_str;
    }

    /// <summary>
    /// Looks through the sub banners for one whose target screen equals sceneNumber_ and, if that
    /// target passes its own condition, makes it the side banner and starts its image download.
    /// Nothing is done once _mypageSubBannerObj is set.
    /// </summary>
    void mypageSubBannerSetting(ulong sceneNumber_)
    {
        //サブバナーを設定する
        if (_mypageSubBannerObj == null)
        {
            if (_mypageSubBannerObjList != null)
            {
                int cnt = _mypageSubBannerObjList.Count;

                for (int i = 0; i < cnt; i++)
                {
                    // A banner's target is its transition_link when there is one; otherwise it is
                    // the screen_id in its url.
                    long checkId = 0;
                    if (_mypageSubBannerObjList[i].transition_link == null)
                    {
                        string transition_link_str = transitionSearch(_mypageSubBannerObjList[i].url, "screen_id");
                        // A url without a numeric screen_id leaves checkId at 0, which matches no
                        // screen.
                        long.TryParse(transition_link_str, out checkId);
                    }
                    else
                    {
                        checkId = (long)_mypageSubBannerObjList[i].transition_link;
                    }

                    // The loop goes on after a match, so a later entry with the same target can
                    // replace the earlier choice and start another download into the same
                    // "subBanner" cache file.
                    if (checkId == (long)sceneNumber_)
                    {
                        if (sceneNumber_ == _challengeRookie)
                        {
                            // The rookie banner is chosen only while the rookie task is still
                            // unclaimed; once it is claimed, this call chooses nothing and the
                            // event banner is tried next.
                            if (!_missionFlag)
                            {
                                App.Log("---新人課題");

                                _mypageSubBannerObj = _mypageSubBannerObjList[i];
                            }
                        }
                        else if (sceneNumber_ == _eventTop)
                        {
                            if (SysMaster.Instance.m_event != null)
                            {
                                int eventCount = SysMaster.Instance.m_event.Length;
                                if (eventCount != 0)
                                {
                                    App.Log("---イベント1");
                                    // Unlike the main banner, the side banner always takes the
                                    // last event's id, without looking at event_ed_flag.
                                    _subBannerEventId = SysMaster.Instance.m_event[eventCount - 1].event_id;
                                    _mypageSubBannerObj = _mypageSubBannerObjList[i];
                                }
                            }
                        }
                        else if (sceneNumber_ == _menuHelp)
                        {
                            _mypageSubBannerObj = _mypageSubBannerObjList[i];
                            App.Log("---メニュー");
                        }
                        else
                        {
                            App.Log("_challengeRookie : " + _challengeRookie);
                            App.Log("_eventTop : " + _eventTop);
                            App.Log("transition_link : " + (ulong)_mypageSubBannerObjList[i].transition_link);
                            App.Log("sceneNumber_ : " + sceneNumber_);
                            App.Assert("間違った設定");
                        }


                        // Checked again because the branches above may leave the field null, for
                        // example for the rookie banner after the task is done.
                        if (_mypageSubBannerObj != null)
                        {
                            StartCoroutine(bannerResorceDownload(ctrlPartsRBtnBannerImgBnr.GetComponent<UITexture>(),
                                ctrlPartsRBtnBannerIndicator, "subBanner",
                                _mypageSubBannerObj.banner_url));
                        }
                    }
                }
            }
        }
    }



    /// <summary>
    /// Shows a built-in placeholder, downloads url_ into a named cache file, then decodes that file
    /// into a new texture for objTexture_ and hides indicator_. On a download error, a missing or
    /// empty file or an exception, the placeholder and the indicator stay as they are.
    /// </summary>
    private IEnumerator bannerResorceDownload(UITexture objTexture_, GameObject indicator_, string pathName_, string url_)
    {
        objTexture_.mainTexture = AppResourceManager.Load<Texture>("Img/Banner01/Banner01_00_000.png", "Scout");
        // The master data holds only a path, which is appended to AppAssetManager.BannerUrl.
        url_ = AppAssetManager.BannerUrl + url_;

        string cacheName = "banner/" + pathName_ + ".png";

        AppFileInfoCache fInfo = new AppFileInfoCache(cacheName);

        // The download writes to the cache file's full path; the coroutine then polls the request
        // once per frame until it is done.
        AppResourceManager.Request request
             = AppResourceManager.DownloadUrlNoUI(url_, fInfo.FullName, "Mypage");

        while (!request.IsDone)
        {
            yield return null;
        }

        if (!request.IsError)
        {
            try
            {
                // The cache entry is looked up again through a new instance made after the
                // download, and Exists and the stream are read from that instance.
                fInfo = new AppFileInfoCache(cacheName);

                if (fInfo.Exists)
                {
                    using (var stream = fInfo.OpenRead())
                    {
                        if (stream != null)
                        {
                            // The whole file is read into one buffer sized from the stream length.
                            int length = (int)stream.Length;

                            if (length > 0)
                            {
                                var bytes = new byte[length];
                                stream.Read(bytes, 0, length);

                                //キャッシュにあったらキャッシュから画像を取ってくる                     
                                Texture2D texture = new Texture2D(512, 228, TextureFormat.ARGB32, false, true);

                                // The 512x228 size is only the starting size; Texture2D.LoadImage
                                // resizes the texture to the image it decodes.
                                if (texture != null)
                                {
                                    //解像度を落とさない
                                    texture.mipMapBias = 0.0f;
                                    // Bilinear filtering with clamped edges, and no mip maps,
                                    // since the constructor passes false for mipChain.
                                    texture.filterMode = FilterMode.Bilinear;
                                    texture.wrapMode = TextureWrapMode.Clamp;

                                    texture.LoadImage(bytes, false);

                                    objTexture_.mainTexture = texture;

                                    // The indicator is hidden only after a successful decode, so
                                    // on failure it stays visible over the placeholder.
                                    indicator_.SetActive(false);
                                }
                            }
                        }
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e)
            {
                // IOException is dropped silently, while any other exception is logged with its
                // full text.
                App.Log(string.Empty + e);
            }
            yield return null;
        }
    }

    /// <summary>
    /// Sets the badges and the mission button colour, then attaches a click handler to each button.
    /// Until the main tutorial is cleared, every badge and the character change button are hidden.
    /// The handlers are attached once, here, and use the fields as they stand at click time.
    /// </summary>
    void myPageBtnSetting()
    {
        //チュートリアルの処理
        int mainTutorialNumber = SysUser.Instance.main_tutorial_id;

        //メイン取得チュートリアルが終了しているか
        if (SysUser.Instance.main_tutorial_clear_flag == 0)
        {
            ctrlPartsLBtnMessageCtrlDisp.SetActive(false);
            ctrlPartsLBtnPresentCtrlDisp.SetActive(false);
            ctrlPartsRBtnMissionCtrlDisp.SetActive(false);
            ctrlPartsRBtnFriendCtrlDisp.SetActive(false);
            ctrlChangeBtn.SetActive(false);
        }
        else
        {
            if (_mypageAnnounce != null)
            {
                // The present badge shows at most 99: a box_count of 150 is shown as "99", and a
                // count of 0 hides the badge.
                if (_mypageAnnounce.box_count > 0)
                {
                    ctrlPartsLBtnPresentCtrlDisp.SetActive(true);

                    int num = _mypageAnnounce.box_count;
                    if (num > 99)
                    {
                        num = 99;
                    }
                    ctrlPartsLBtnPresentCtrlDispLabelNum.GetComponent<UILabel>().text = num.ToString();
                }
                else
                {
                    ctrlPartsLBtnPresentCtrlDisp.SetActive(false);
                }
            }

            // The message badge is always hidden in this branch, whatever the announce data holds.
            ctrlPartsLBtnMessageCtrlDisp.SetActive(false);

            if (_mypageAnnounce != null)
            {
                // Either a pending friend request or an accepted request shows the friend badge.
                if (_mypageAnnounce.friend_flag == 1 || _mypageAnnounce.friend_accept_flag == 1)
                {
                    ctrlPartsRBtnFriendCtrlDisp.SetActive(true);
                }
                else
                {
                    ctrlPartsRBtnFriendCtrlDisp.SetActive(false);
                }
            }

            // The mission count is worked out only after the rookie task has been claimed; before
            // that the badge is hidden and the button uses colour index 1.
            if (_missionFlag)
            {
                // The count is summed over the limited, weekly and daily lists; a list missing
                // from the master data adds nothing.
                int taskCnt = 0;

                if (SysMaster.Instance.m_task_limited != null)
                {
                    int taskLimitedCnt = 0;

                    int all_limitedCnt = SysMaster.Instance.m_task_limited.Length;

                    if (SysUser.Instance.u_task_limited != null)
                    {
                        // User tasks with clear_flag 0 count as open, and any master tasks beyond
                        // the user's count are counted as open too. For example, 10 master tasks
                        // with 7 user records, 2 of them uncleared, give 2 + (10 - 7) = 5.
                        int limitedCnt = SysUser.Instance.u_task_limited.Length;
                        for (int i = 0; i < limitedCnt; i++)
                        {
                            if (SysUser.Instance.u_task_limited[i].clear_flag == 0)
                            {
                                taskLimitedCnt++;
                            }
                        }

                        if (all_limitedCnt > limitedCnt)
                        {
                            taskLimitedCnt = taskLimitedCnt + (all_limitedCnt - limitedCnt);
                        }
                    }
                    else
                    {
                        // With no user records at all, every master task of this kind counts as
                        // open.
                        taskLimitedCnt = taskLimitedCnt + all_limitedCnt;
                    }

                    taskCnt = taskCnt + taskLimitedCnt;
                }

                if (SysMaster.Instance.m_task_weekly != null)
                {
                    int taskWeekryCnt = 0;

                    int all_weeklyCnt = SysMaster.Instance.m_task_weekly.Length;

                    if (SysUser.Instance.u_task_weekly != null)
                    {
                        int weeklyCnt = SysUser.Instance.u_task_weekly.Length;
                        for (int i = 0; i < weeklyCnt; i++)
                        {
                            if (SysUser.Instance.u_task_weekly[i].clear_flag == 0)
                            {
                                taskWeekryCnt++;
                            }
                        }

                        if (all_weeklyCnt > weeklyCnt)
                        {
                            taskWeekryCnt = taskWeekryCnt + (all_weeklyCnt - weeklyCnt);
                        }
                    }
                    else
                    {
                        taskWeekryCnt = taskWeekryCnt + all_weeklyCnt;
                    }

                    taskCnt = taskCnt + taskWeekryCnt;
                }

                if (SysMaster.Instance.m_task_daily != null)
                {
                    int taskDailyCnt = 0;

                    int all_dailyCnt = SysMaster.Instance.m_task_daily.Length;

                    if (SysUser.Instance.u_task_daily != null)
                    {

                        int dailyCnt = SysUser.Instance.u_task_daily.Length;
                        for (int i = 0; i < dailyCnt; i++)
                        {
                            if (SysUser.Instance.u_task_daily[i].clear_flag == 0)
                            {
                                taskDailyCnt++;
                            }

                        }

                        if (all_dailyCnt > dailyCnt)
                        {
                            taskDailyCnt = taskDailyCnt + (all_dailyCnt - dailyCnt);
                        }
                    }
                    else
                    {
                        taskDailyCnt = taskDailyCnt + all_dailyCnt;
                    }

                    taskCnt = taskCnt + taskDailyCnt;
                }

                // The label is written in both branches, so a hidden badge still holds the current
                // count, 0 here.
                if (taskCnt > 0)
                {
                    ctrlPartsRBtnMissionCtrlDisp.SetActive(true);
                    ctrlPartsRBtnMissionCtrlDispLabelNum.GetComponent<UILabel>().text = taskCnt.ToString();
                }
                else
                {
                    ctrlPartsRBtnMissionCtrlDisp.SetActive(false);
                    ctrlPartsRBtnMissionCtrlDispLabelNum.GetComponent<UILabel>().text = taskCnt.ToString();
                }

                ctrlPartsRBtnMissionBtnBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = 0;
            }
            else
            {
                ctrlPartsRBtnMissionCtrlDisp.SetActive(false);
                ctrlPartsRBtnMissionBtnBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = 1;
            }

            // With no announce data, every badge and the change button are hidden after all,
            // including a mission badge shown just above.
            if (_mypageAnnounce == null)
            {
                ctrlPartsLBtnMessageCtrlDisp.SetActive(false);
                ctrlPartsLBtnPresentCtrlDisp.SetActive(false);
                ctrlPartsRBtnMissionCtrlDisp.SetActive(false);
                ctrlPartsRBtnFriendCtrlDisp.SetActive(false);
                ctrlChangeBtn.SetActive(false);
            }
        }






        //Snsインフォメーション選んだ時
        AppClickSoundEventClick.Get(ctrlPartsLBtnMessage).onClick += go =>
        {
            // ボタンが押された時に呼ばれる
            App.Log("BtnMessage");

            // The same web view dialog as the first notice of the information chain; once the
            // chain has finished, its close callback does not restart it.
            informationDialog();
        };

        AppClickSoundEventClick.Get(ctrlPartsLBtnPresent).onClick += go =>
        {
            // ボタンが押された時に呼ばれる
            App.Log("BtnPresent");
            setBeginDelegate(() =>
            {
                AppSceneManager.Next(AppScreen.ScreenType.Mypage_Pressent_List);
            });
        };



        // The arrows only move the index by one; bannerScroll wraps it and moves the dot and the
        // view.
        AppClickSoundEventClick.Get(ctrlMainBannerBtnArrowL).onClick += go =>
        {
            App.Log("BtnArrowL");
            _bannerScrollNumber--;
            bannerScroll();
        };

        AppClickSoundEventClick.Get(ctrlMainBannerBtnArrowR).onClick += go =>
        {
            App.Log("BtnArrowR");
            _bannerScrollNumber++;
            bannerScroll();
        };

        // Acts on whichever banner is centred at the moment of the tap; this handler has no guard
        // for an empty banner list.
        AppClickSoundEventClick.Get(ctrlMainBannerScrollCollider).onClick += go =>
        {
            switch (_mypageMainBannerObjList[_bannerScrollNumber].transition_type)
            {
                case (int)transitionType.nextScene:
                    App.Log("transition_link : " + _mypageMainBannerObjList[_bannerScrollNumber].transition_link);
                    if (_mypageMainBannerObjList[_bannerScrollNumber].transition_link != null)
                    {
                        setBeginDelegate(() =>
                        {
                            // This check runs inside the delegate, after the out-animations, and
                            // reads _bannerScrollNumber at that later time. An event-top link
                            // opens the event page with the event id chosen in bannerSettingInit.
                            if (_mypageMainBannerObjList[_bannerScrollNumber].transition_link == (long)_eventTop)
                            {
                                AppSceneEventPage.SceneNext(_mainBannerEventId);
                            }
                            else
                            {
                                AppSceneManager.Next(AppScreen.GetScreen((ulong)_mypageMainBannerObjList[_bannerScrollNumber].transition_link));
                            }
                        });
                    }
                    break;
                // External links open at once, with no out-animation; info-view banners only log.
                case (int)transitionType.openURL:
                    App.Log("openURL url : " + _mypageMainBannerObjList[_bannerScrollNumber].url);
                    Application.OpenURL(_mypageMainBannerObjList[_bannerScrollNumber].url);
                    break;
                case (int)transitionType.infoView:
                    App.Log("infoView url : " + _mypageMainBannerObjList[_bannerScrollNumber].url);
                    break;
                // The banner's url carries screen_id, type and param, which parameterSet extracts
                // and passes on to paramSceneNext.
                case (int)transitionType.paramScene:
                    App.Log("paramScene url : " + _mypageMainBannerObjList[_bannerScrollNumber].url);
                    parameterSet(_mypageMainBannerObjList[_bannerScrollNumber].url);
                    break;

            }
        };


        //左のバナー(固定)
        AppClickSoundEventClick.Get(ctrlPartsRBtnBanner).onClick += go =>
        {
            App.Log("BtnBanner");

            // Does nothing when no side banner was chosen, for example when the placeholder is
            // shown.
            if (_mypageSubBannerObj != null)
            {
                switch (_mypageSubBannerObj.transition_type)
                {
                    case (int)transitionType.nextScene:
                        App.Log("transition_link : " + _mypageSubBannerObj.transition_link);
                        if (_mypageSubBannerObj.transition_link != null)
                        {
                            setBeginDelegate(() =>
                            {
                                // Same dispatch as the main banner, but with _subBannerEventId for
                                // the event page.
                                if (_mypageSubBannerObj.transition_link == (long)_eventTop)
                                {
                                    AppSceneEventPage.SceneNext(_subBannerEventId);
                                }
                                else
                                {
                                    AppSceneManager.Next(AppScreen.GetScreen((ulong)_mypageSubBannerObj.transition_link));
                                }
                            });
                        }
                        break;
                    case (int)transitionType.openURL:
                        App.Log("openURL url : " + _mypageSubBannerObj.url);
                        Application.OpenURL(_mypageSubBannerObj.url);
                        break;
                    case (int)transitionType.infoView:
                        App.Log("infoView url : " + _mypageSubBannerObj.url);
                        break;
                    case (int)transitionType.paramScene:
                        App.Log("paramScene url : " + _mypageSubBannerObj.url);
                        parameterSet(_mypageSubBannerObj.url);
                        break;

                }

            }
        };

        //課題を押した場合
        AppClickSoundEventClick.Get(ctrlPartsRBtnMission).onClick += go =>
        {
            App.Log("BtnMission");

            // With the rookie task claimed, the button goes to the mission list. Otherwise a
            // dialog explains this, and its positive button leads to the rookie mission list.
            if (_missionFlag)
            {
                setBeginDelegate(() =>
                {
                    AppSceneManager.Next(AppScreen.ScreenType.Mypage_Mission_Daily);
                });
            }
            else
            {
                App.Log("新人課題をクリアして下さい。");

                _appDialog = UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Caution, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 3821),
             "Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.S_Ne_Po, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921), obj =>
             {
                 //ダイアログが戻るボタンを押した時に呼ばれます
                 App.Log(obj.name.ToString() + "を押しました");

                 // The negative button only closes the dialog and destroys it once its Out
                 // animation ends.
                 _appDialog.Out(obj_2 =>
                 {

                     Destroy(_appDialog.gameObject);

                 });


             }, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 2616), obj =>
             {
                 //ダイアログが進むボタンを押した時に呼ばれます
                 App.Log(obj.name.ToString() + "を押しました");

                 // The positive button waits for the dialog's Out before the screen's
                 // out-animations and the transition start; the dialog object is not destroyed
                 // here.
                 _appDialog.Out(obj_2 =>
                 {
                     setBeginDelegate(() =>
                        {
                            AppSceneManager.Next(AppScreen.ScreenType.Mypage_Mission_Rookie);
                        });
                 });
             }, App.UI.Overlay, "Mypage");


                // The dialog body is a text prefab whose label is filled after Create and before
                // In.
                _appDialog.ui.GetComponent<UIDialogText>().label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 3822);


                _appDialog.In(obj =>
                {
                    //アニメ終了時に呼ばれます
                    App.Log("アニメ終了時のデリゲートが呼ばれました");

                });
            }
        };


        //フレンドを押した時
        AppClickSoundEventClick.Get(ctrlPartsRBtnFriend).onClick += go =>
        {
            App.Log("BtnFriend");

            setBeginDelegate(() =>
            {
                AppSceneManager.Next(AppScreen.ScreenType.Mypage_Friend_List);
            });
        };


        //キャラクターが触られた時
        UIEventListener.Get(ctrlChrAnimationCtrlPos).onClick += go =>
        {
            // Stopping first lets a tap interrupt any balloon animation in progress; the label is
            // changed only once "Out" ends and before "In" starts.
            AnimatorHelper.Get(ctrlBallonAnimation).Stop();
            AnimatorHelper.Get(ctrlBallonAnimation).Play("Out", go2 =>
            {
                ballonLabelSet();

                AnimatorHelper.Get(ctrlBallonAnimation).Play("In");
            });
            // Resetting the timer keeps autoLooping from replacing the balloon again soon after a
            // tap.
            _chrAutoBallonVoiceTimeCount = 0;
        };

        UIEventListener.Get(ctrlChangeBtn).onClick += go =>
        {
            mypageCharaChange();
        };

    }

    /// <summary>
    /// Plays "In" on every group and waits only for the character's animation, then releases
    /// AppUICollider and picks what runs next: tutorial id 18 starts at the first navigation, 19
    /// resumes at inNavi19, and any other id shows the my-page sub tutorial if one is due and then
    /// runs the information chain.
    /// </summary>
    public void myPageStartAnimation()
    {
        App.Log("start");

        AnimatorHelper.Get(ctrlPartsLAnimation).Play("In");
        AnimatorHelper.Get(ctrlPartsRAnimation).Play("In");
        AnimatorHelper.Get(ctrlChangeBtnAnimation).Play("In");
        AnimatorHelper.Get(ctrlMainBannerAnimation).Play("In");
        AnimatorHelper.Get(ctrlChrAnimation).Play("In", go =>
        {
            AppUICollider.Off(1);

            // マイページの初期で始める
            int tutorialID = SysUser.Instance.main_tutorial_id;
            if (tutorialID == 18)
            {
                MonoSingleton<TutorialMainManager>.Instance.InNavi(tutorialID, () =>
                {
                    tutorialDialogFirst();
                });
            }
            else if (tutorialID == 19)
            {
                inNavi19();
            }
            else
            {
                if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.MyPage))
                {
                    AppScene<AppSceneMypage>.Instance.subManager.In(() =>
                    {
                        myPageStartInformation();
                    }, true);
                }
                else
                {
                    myPageStartInformation();
                }
            }
        });
    }

	/// <summary>
	/// Tutorial step 18 goes through the sub tutorial first; when it closes, the server is told of
	/// the next step.
	/// </summary>
	void tutorialDialogFirst()
	{
		AppScene<AppSceneMypage>.Instance.subManager.In(() =>
		{
			 tutorialDialogFirstFinish();
		}, true);
	}

	void tutorialDialogFirstFinish()
	{
		// Saves tutorial id 19 on the server before moving on; on failure only the network error
		// dialog opens and the tutorial stops at this point.
		SysRequestTutorial.SetMainTutorialID(19, statusCode =>
		{
            if (statusCode != Comm.Api.enStatusCode.OK)
            {
                DialogNetworkError.OpenTop(statusCode);
            }
            else
            {
                inNavi19();
            }
		});
	}

    /// <summary>
    /// Shown both on entry at id 19 and right after the step is saved as 19, so the flow resumes at
    /// the same place.
    /// </summary>
    void inNavi19()
    {
        MonoSingleton<TutorialMainManager>.Instance.InNavi(19, () =>
        {
            tutorialDialogThird();
        });
    }

	//誕生日画面作成
	void tutorialDialogThird()
	{
		// The OK button first saves tutorial id 20; only on success does this dialog close and the
		// next one open.
		_appDialog = UIDialogManager.Create(UIDialog.Window.Middle, UIDialog.Icon.Reward, SysString.GetTutorial(FixedStringAppStringTutorial.ID.Tu_Dialog_Title05),
		 "Prefab/UI/Dialog/DialogContM_Text", UIDialog.Button.S_Po, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok), obj => {
              //ダイアログが戻るボタンを押した時に呼ばれます
              App.Log(obj.name.ToString() + "を押しました");
             SysRequestTutorial.SetMainTutorialID(20, statusCode =>
             {
                 if (statusCode != Comm.Api.enStatusCode.OK)
                 {
                     DialogNetworkError.OpenTop(statusCode);
                 }
                 else
                 {
                     // The next dialog is created before this one is destroyed; it is kept in
                     // _app2ndDialog so that destroying _appDialog does not touch it.
                     _appDialog.Out(obj_2 =>
                     {
                         tutorialDialogThirdFinish();
                         Destroy(_appDialog.gameObject);
                     });
                 }
             });


         }, App.UI.Overlay, "Mypage");


        _appDialog.ui.GetComponent<UIDialogText>().label.text = SysString.GetTutorial(FixedStringAppStringTutorial.ID.Tu_Dialog_Text05);

        _appDialog.In(obj => {
             //アニメ終了時に呼ばれます
             App.Log("アニメ終了時のデリゲートが呼ばれました");

         });

	}

	/// <summary>
	/// 上のチュートリアルが終わったら呼ばれる
	/// </summary>
	void tutorialDialogThirdFinish()
	{

		// The last tutorial dialog: its OK button leaves the screen through setBeginDelegate and
		// jumps to the top scene.
		_app2ndDialog = UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.None, SysString.GetTutorial(FixedStringAppStringTutorial.ID.Tu_Dialog_Title06),
				 "Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.S_Po, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok), obj => {
                 //ダイアログが戻るボタンを押した時に呼ばれます
                 App.Log(obj.name.ToString() + "を押しました");
                 MonoSingleton<FoxManager>.Instance.FoxTrackEvent(0, 0);

                 _app2ndDialog.Out(obj_2 =>
                 {
                     // The jump waits for the out-animations, while the tutorial cursor and filter
                     // are turned off and the dialog is destroyed straight away.
                     setBeginDelegate(() =>
                     {
                         AppSceneManager.JumpTop();
                     });
                     MonoSingleton<TutorialMainManager>.Instance.OffCursor();
                     MonoSingleton<TutorialMainManager>.Instance.OffFilter();
                     Destroy(_app2ndDialog.gameObject);
                 });
             }, App.UI.Overlay, "Mypage");


        _app2ndDialog.ui.GetComponent<UIDialogText>().label.text = SysString.GetTutorial(FixedStringAppStringTutorial.ID.Tu_Dialog_Text06);

        _app2ndDialog.In(obj => {
             //アニメ終了時に呼ばれます
             App.Log("アニメ終了時のデリゲートが呼ばれました");

         });



	}

    /// <summary>
    /// Shows at most one pending notice per call, tried in the order of the Information enum, and
    /// each notice calls this method again when it closes, so they appear one after another. When
    /// no notice is left, the flag is saved as 0 and autoLooping starts. The flag from
    /// AppGlobalManager limits the chain: at 0 only the title, reward and rookie notices can
    /// appear, and only at 1 does the information web view open.
    /// </summary>
    void myPageStartInformation()
    {
        if (_informationCheckList == null)
        {
            _informationCheckList = new List<int>();
        }

        // A newly earned limited, weekly or daily task reward makes the reward notice eligible.
        bool taskFlag = false;
        if (_mypageAnnounce != null )
		{
			if (_mypageAnnounce.last_get_task_limited_id != null || _mypageAnnounce.last_get_task_weekly_id != null || _mypageAnnounce.last_get_task_daily_id != null)
			{
				taskFlag = true;
			}
        }

        int currentNum = AppGlobalManager.GetInt("MypageMain_InformationFlag", 1);
        App.Log("firstFlag : " + currentNum);
        //firstFlag   0 : もう表示する事が無い 1 : まだ表示しなくていい 2 :遷移先から戻ってきた

        bool ForwardFlag = true;

        // This test calls informationOverlapCheck before looking at the flag, so the Information
        // id is recorded on the first call even when the flag is not 1, and that notice is skipped
        // for the rest of the chain.
        if (informationOverlapCheck((int)Information.Information) && currentNum == 1)
        {
            informationDialog();
            ForwardFlag = false;
        }
        else if (currentNum >= 1 && informationOverlapCheck((int)Information.FlowerPoint) && Comm.ApiCommManager.Instance.DataStoreReader.MypageMypage.body.total_friend_point > 0)
        {
            // In the branches that test currentNum first, the notice id is recorded only when the
            // flag is at least 1, and the rest of each condition is tested only after the id has
            // been recorded.
            flowerPointBeltWindow();
            ForwardFlag = false;
        }
        else if (currentNum >= 1 && informationOverlapCheck((int)Information.PresentBox) && Comm.ApiCommManager.Instance.DataStoreReader.MypageMypage.body.box_alert_flag == 1)
        {
            presentBoxWarningBeltWindow();
            ForwardFlag = false;
        }
        else if (currentNum >= 1 && informationOverlapCheck((int)Information.EventFinish) && _mypageAnnounce != null && _mypageAnnounce.event_finish_flag == 1)
        {
            eventFinishDialog();
            ForwardFlag = false;
        }
        else if (currentNum >= 1 && informationOverlapCheck((int)Information.DiamondAlert) && Comm.ApiCommManager.Instance.DataStoreReader.MypageMypage.body.diamond_alert_flag == 1)
        {
            diamondAlertBeltWindow();
            ForwardFlag = false;
        }
        else if (informationOverlapCheck((int)Information.TitleGet) && _mypageAnnounce != null && _mypageAnnounce.last_get_title_id != null)
        {
            // The title, reward and rookie notices do not look at the flag, so they still appear
            // when it is 0.
            titleGetWindow();
            ForwardFlag = false; 
        }
        else if (informationOverlapCheck((int)Information.RewardGet) && _mypageAnnounce != null && taskFlag)
        {
            rewardGetWindow();
            ForwardFlag = false;
        }
        else if (informationOverlapCheck((int)Information.RookieGet) && _mypageAnnounce != null && _mypageAnnounce.last_get_task_rookie_id != null)
        {
            rookieGetWindow();
            ForwardFlag = false;
        }
		else if (currentNum >= 1 && informationOverlapCheck((int)Information.ReceiptCheck))
		{
            // The purchase check runs last and ends in another call to this method, either after
            // one of the purchase dialogs or at once; by then ReceiptCheck is recorded, so that
            // call goes on to the final branch.
            if (MonoSingleton<InAppPurchaseManager>.Instance.exceptionFlag)
            {
                MonoSingleton<InAppPurchaseManager>.Instance.ExceptionDialog("Mypage", () =>
                {
                    myPageStartInformation();
                });
            }
            else if (MonoSingleton<InAppPurchaseManager>.Instance.product != null)
            {
                MonoSingleton<InAppPurchaseManager>.Instance.VerifyCheckDialog("Mypage", () =>
                {
                    myPageStartInformation();
                });
            }
            else
            {
                myPageStartInformation();
            }
			ForwardFlag = false; 
		}
        else
        {
            // Saving 0 means that later chains skip the information web view and every notice that
            // tests the flag.
            AppGlobalManager.SetInt("MypageMain_InformationFlag", 0);
            // The loop is started only here, after the last notice, so the banner and balloon
            // timers do not run while notices are shown.
            StartCoroutine(autoLooping());
            ForwardFlag = false;
        }
            

        if (ForwardFlag)
        {
            myPageStartInformation();
        }
    }

    /// <summary>
    /// インフォメーションをログに残す関数(もう既に存在している場合はfalse)
    /// </summary>
    bool informationOverlapCheck(int information_)
    {
        // Tests whether information_ is new and records it in one step: the first call returns
        // true and adds the id, and each later call with the same id returns false.
        int checkCnt = _informationCheckList.Count;
        for (int i = 0; i < checkCnt; i++)
        {
            if (_informationCheckList[i] == information_)
            {
                return false;
            }
        }
        _informationCheckList.Add(information_);
        return true;
    }

    /// <summary>
    /// Creates the web view dialog on first use and reopens it on later calls. Closing it continues
    /// the information chain only while the flag is still 1, so opening it from the message button
    /// after the chain has finished does not restart the chain.
    /// </summary>
    void informationDialog()
    {
        // インフォメーション
        if (m_webViewDialog == null)
        {
            m_webViewDialog = UIDialogManager.CreateWebView(() =>
            {
                int currentNum = AppGlobalManager.GetInt("MypageMain_InformationFlag", 1);
                if (currentNum == 1)
                {
                    myPageStartInformation();
                }
                
                App.Log("終了デリゲート");
                
            }, 2, "Mypage");

            if (AppWebViewManager.Instance != null)
            {
                // When the page asks for a screen, the flag is changed from 1 to 2 so that, back
                // on this screen, the chain skips this dialog; then the shared menu is finished
                // and paramSceneNext starts the transition.
                System.Action<ulong, string, object> aDel = (id, type, param) =>
                {
                    
                    m_webViewDialog.Out(obj => {
                        int currentNum = AppGlobalManager.GetInt("MypageMain_InformationFlag", 1);
                        if (currentNum == 1)
                        {
                            AppGlobalManager.SetInt("MypageMain_InformationFlag", 2);
                        }
                        StaticMenu.Instance.Finish();
                        paramSceneNext(id, type, (string)param);
                    });
                    // The native web view is hidden at once, while the dialog's Out animation is
                    // still running.
                    AppWebViewManager.WebViewHide();
                };
                // The press callback is registered only when AppWebViewManager has an instance;
                // without one, the dialog still opens but has no navigation callback.
                AppWebViewManager.SetOnPressCallBack(aDel);
                AppWebViewManager.SetUIDialogWebView(m_webViewDialog);
            }
        }

        m_webViewDialog.In(obj => {
            App.Log("アニメ終了時のデリゲートが呼ばれました");

        });
    }

    /// <summary>
    /// One belt object serves the flower point, present box and diamond notices, and each of them
    /// continues the chain when the belt's In finishes.
    /// </summary>
    void flowerPointBeltWindow()
    {
        if (m_belt == null)
        {
            m_belt = UIDialogManager.CreateBelt(App.UI.Front, "Mypage");
        }

        // The outer text is formatted with two inner texts (support count and flower count) and
        // the total friend point.
        string beltWindowText = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 1576),
                string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 1577), ApiCommManager.Instance.DataStoreReader.MypageMypage.body.friend_support_count),
                string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 1578), ApiCommManager.Instance.DataStoreReader.MypageMypage.body.friend_flower_count),
                ApiCommManager.Instance.DataStoreReader.MypageMypage.body.total_friend_point);
        m_belt.In(beltWindowText, obj =>
        {
            myPageStartInformation();
        });

    }

    void presentBoxWarningBeltWindow()
    {
        if (m_belt == null)
        {
            m_belt = UIDialogManager.CreateBelt(App.UI.Front, "Mypage");
        }

        string message = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 1579);

        m_belt.In(message, obj =>
        {
            myPageStartInformation();
        });

    }

    /// <summary>
    /// Both buttons first report the event-finish notice as seen to the server, and only on success
    /// does the dialog close. The first button continues the chain; the second goes to the present
    /// list, and the dialog is destroyed inside the transition delegate, after the out-animations.
    /// </summary>
    void eventFinishDialog()
    {
        _appDialog = UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Reward, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 3937),
             "Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.L_Mi_Po,
             FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921),
    obj =>
    {
        App.Log(obj.name.ToString() + "を押しました");
        //ダイアログが戻るボタンを押した時に呼ばれます
        SysRequestAnnounce.EventFinishAnnounceDown(statusCode_ =>
                {
                    if (statusCode_ != Comm.Api.enStatusCode.OK)
                    {
                        DialogNetworkError.OpenTop(statusCode_);
                    }
                    else
                    {
                        // On a server error only the network error dialog opens; this dialog stays
                        // open and the chain waits.
                        _appDialog.Out(obj_2 =>
                        {
                            myPageStartInformation();
                            Destroy(_appDialog.gameObject);
                        });
                    }
                });


    }, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 1825),
    obj =>
    {
        App.Log(obj.name.ToString() + "を押しました");
        //ダイアログが進むボタンを押した時に呼ばれます
        SysRequestAnnounce.EventFinishAnnounceDown(statusCode_ =>
                {
                    if (statusCode_ != Comm.Api.enStatusCode.OK)
                    {
                        DialogNetworkError.OpenTop(statusCode_);
                    }
                    else
                    {
                        _appDialog.Out(obj_2 =>
                        {
                            setBeginDelegate(() =>
                            {
                                AppSceneManager.Next(AppScreen.ScreenType.Mypage_Pressent_List);
                                Destroy(_appDialog.gameObject);
                            });
                        });
                    }
                });
    }, App.UI.Overlay, "Mypage");
        _appDialog.ui.GetComponent<UIDialogText>().label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 3938);


        _appDialog.In(obj =>
        {
            //アニメ終了時に呼ばれます
            App.Log("アニメ終了時のデリゲートが呼ばれました");

        });

    }


    void diamondAlertBeltWindow()
    {

        if (m_belt == null)
        {
            m_belt = UIDialogManager.CreateBelt(App.UI.Front, "Mypage");
        }

        string message = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 3447);

        m_belt.In(message, obj =>
        {
            myPageStartInformation();
        });

    }

    /// <summary>
    /// The first delegate continues the chain; the second leaves for the title menu through
    /// setBeginDelegate, so that path does not return to the chain.
    /// </summary>
    void titleGetWindow()
    {
        MenuTitleAnnounceManager.Instance.Announce(() =>
        {
            myPageStartInformation();
        }, () =>
        {
            setBeginDelegate(() =>
            {
                AppSceneManager.Next(AppScreen.ScreenType.Menu_Title);
            });

        }, "Mypage");

    }

    /// <summary>
    /// Same two outcomes as the title notice: the back delegate continues the chain, and the other
    /// delegate goes to the daily mission list.
    /// </summary>
    void rewardGetWindow()
    {
        AppSceneChallenge.InClearTask(() =>
         {
             //戻るボタンを押された場合のデリゲート
             myPageStartInformation();
         }, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 2146), () =>
         {
             //課題達成の場合は課題ページから
             setBeginDelegate(() =>
             {
                 AppSceneManager.Next(AppScreen.ScreenType.Mypage_Mission_Daily);
             });
         }, App.UI.Front, "Mypage");
    }

    /// <summary>
    /// Same pattern as eventFinishDialog, with the rookie notice: each button reports it to the
    /// server first, and then either continues the chain or goes to the rookie mission list.
    /// </summary>
    void rookieGetWindow()
    {

        _appDialog = UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Reward, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage,2614),
             "Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.S_Ne_Po, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,921), obj => {
                 //ダイアログが戻るボタンを押した時に呼ばれます
                 App.Log(obj.name.ToString() + "を押しました");


                 // On a server error only the network error dialog opens, and this dialog and the
                 // chain stay where they are.
                 SysRequestAnnounce.RookieAnnounceDown(statusCode_ =>
                 {
                     if (statusCode_ != Comm.Api.enStatusCode.OK)
                     {
                         DialogNetworkError.OpenTop(statusCode_);
                     }
                     else
                     {
                         _appDialog.Out(obj_2 =>
                         {
                             myPageStartInformation();
                             Destroy(_appDialog.gameObject);
                         });
                     }
                 });




             }, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 2616), obj => {
                 //ダイアログが進むボタンを押した時に呼ばれます
                 App.Log(obj.name.ToString() + "を押しました");
                        //ここで新人課題一覧に飛ぶ


                        SysRequestAnnounce.RookieAnnounceDown(statusCode_ =>
                        {
                            if (statusCode_ != Comm.Api.enStatusCode.OK)
                            {
                                DialogNetworkError.OpenTop(statusCode_);
                            }
                            else
                            {
                                _appDialog.Out(obj_2 =>
                                {
                                    setBeginDelegate(() =>
                                    {
                                        AppSceneManager.Next(AppScreen.ScreenType.Mypage_Mission_Rookie);
                                        Destroy(_appDialog.gameObject);
                                    });
                                });
                            }
                        });

                    }, App.UI.Overlay, "Mypage");
        _appDialog.ui.GetComponent<UIDialogText>().label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Mypage, 2615);


        _appDialog.In(obj =>{
                 //アニメ終了時に呼ばれます
                 App.Log("アニメ終了時のデリゲートが呼ばれました");

             });


    }

    /// <summary>
    /// Runs once per frame until setBeginDelegate clears _autoAnimationfFlag. It advances the
    /// banner once its timer passes 5 seconds and replaces the balloon text every 20 seconds.
    /// </summary>
    IEnumerator autoLooping()
    {
        //キャラクター左の吹き出しセット
        ballonLabelSet();

        //初期が貯まったらアニメーションをオンにする
        AnimatorHelper.Get(ctrlBallonAnimation).Play("In");
        // Stays true from now on, so any later setBeginDelegate also animates the balloon out.
        _ballonAnimationFlag = true;

        //オートループをオンにする
        _autoAnimationfFlag = true;

        //時間を初期化
        _chrAutoBallonVoiceTimeCount = 0;

        while (_autoAnimationfFlag)
        {
            _bannerAutoScrollTimeCount = _bannerAutoScrollTimeCount + Time.deltaTime;
            // The banner timer is not reset in this method; bannerScroll centres the next banner
            // and the onCenter handler zeroes the timer. With no banners, bannerScroll returns at
            // once.
            if (_bannerAutoScrollTimeCount > _bannerAutoScrollTime)
            {
                _bannerScrollNumber++;
                bannerScroll();
            }

            _chrAutoBallonVoiceTimeCount = _chrAutoBallonVoiceTimeCount + Time.deltaTime;
            // Uses strict greater-than, so the refresh happens on the first frame after 20 seconds
            // have been passed, and the counter restarts from 0.
            if (_chrAutoBallonVoiceTimeCount > _chrAutoBallonVoiceTime)
            {
                AnimatorHelper.Get(ctrlBallonAnimation).Stop();
                AnimatorHelper.Get(ctrlBallonAnimation).Play("Out", go =>
                {
                    ballonLabelSet();

                    AnimatorHelper.Get(ctrlBallonAnimation).Play("In");
                });
                // Reset right away, not in the animation callback, so the next 20 seconds count
                // from the moment the "Out" started.
                _chrAutoBallonVoiceTimeCount = 0;
            }
            yield return 0;
        }

        yield return 0;
    }

    /// <summary>
    /// Reads the saved character index each time, so after mypageCharaChange has saved a new index
    /// the balloon shows the new character's name and text.
    /// </summary>
    void ballonLabelSet()
    {
        int currentCharaNumber = AppGlobalManager.GetInt("MypageMain_SelectCharaNumber", 0);

        ctrlBallonLabelName.GetComponent<UILabel>().text = AppScene<AppSceneMypage>.Instance.CharaFirstName(currentCharaNumber);
        // The balloon text is the string returned by CharaVoicePlay for that character.
        ctrlBallonLabelText.GetComponent<UILabel>().text = AppScene<AppSceneMypage>.Instance.CharaVoicePlay(currentCharaNumber);
    }

    /// <summary>
    /// Switches to the next of five character slots and wraps around: index 4 becomes 5, which
    /// turns into 0. Input is blocked for the whole swap through AppUICollider and by disabling the
    /// change button's and the character's colliders; they are turned back on, and the button
    /// recoloured, only when the new character's "In" has finished.
    /// </summary>
    void mypageCharaChange()
    {
        AppUICollider.On();

        ctrlChangeBtnBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = 1;
        ctrlChangeBtn.GetComponent<BoxCollider>().enabled = false;
        ctrlChrAnimationCtrlPos.GetComponent<BoxCollider>().enabled = false;
        //取得しているデータを更新する
        //現在のキャラ番号を取得する
        int selectCharaNumber = AppGlobalManager.GetInt("MypageMain_SelectCharaNumber", 0);

        // The new index is saved before the animations start, so ballonLabelSet, which reads the
        // saved value, shows the new character.
        selectCharaNumber = selectCharaNumber + 1;
        if (selectCharaNumber >= 5)
        {
            selectCharaNumber = 0;
        }

        //次のキャラの番号を保存しておく
        AppGlobalManager.SetInt("MypageMain_SelectCharaNumber", selectCharaNumber);

        _chrAutoBallonVoiceTimeCount = 0;
        AnimatorHelper.Get(ctrlBallonAnimation).Stop();
        AnimatorHelper.Get(ctrlChrAnimation).Stop();
        AnimatorHelper.Get(ctrlBallonAnimation).Play("Out");
        // The texture is replaced only after the old character has left the screen, using the
        // index captured by this closure.
        AnimatorHelper.Get(ctrlChrAnimation).Play("Out", go =>
        {
            ctrlChrAnimationCtrlPosImgChr.GetComponent<UITexture>().mainTexture = AppScene<AppSceneMypage>.Instance.mypageCharaTexture(selectCharaNumber);

            AnimatorHelper.Get(ctrlChrAnimation).Play("In", go2 =>
            {
                ballonLabelSet();

                AnimatorHelper.Get(ctrlBallonAnimation).Play("In");
                // Colour index 0 restores the button's normal colour, which was set to 1 at the
                // start of the swap.
                ctrlChangeBtnBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = 0;
                ctrlChangeBtn.GetComponent<BoxCollider>().enabled = true;
                ctrlChrAnimationCtrlPos.GetComponent<BoxCollider>().enabled = true;
                AppUICollider.Off(1);
            });
        });

    }

    /// <summary>
    /// Refreshes only the present badge from the announce object stored in mypageInit, clamped to
    /// 99 as in myPageBtnSetting; it does not read SysUser again and does not touch the other
    /// badges.
    /// </summary>
    public void RefreshBoxCount()
    {
        if (SysUser.Instance.main_tutorial_clear_flag == 0)
        {
            ctrlPartsLBtnMessageCtrlDisp.SetActive(false);
            ctrlPartsLBtnPresentCtrlDisp.SetActive(false);
            ctrlPartsRBtnMissionCtrlDisp.SetActive(false);
            ctrlPartsRBtnFriendCtrlDisp.SetActive(false);
            ctrlChangeBtn.SetActive(false);
        }
        else
        {
            // With no announce data the present badge is left as it is.
            if (_mypageAnnounce != null)
            {
                if (_mypageAnnounce.box_count > 0)
                {
                    ctrlPartsLBtnPresentCtrlDisp.SetActive(true);

                    int num = _mypageAnnounce.box_count;
                    if (num > 99)
                    {
                        num = 99;
                    }
                    ctrlPartsLBtnPresentCtrlDispLabelNum.GetComponent<UILabel>().text = num.ToString();
                }
                else
                {
                    ctrlPartsLBtnPresentCtrlDisp.SetActive(false);
                }
            }
        }
    }
}
