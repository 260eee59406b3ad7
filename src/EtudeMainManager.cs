/*
 * Runs one etude battle scene from setup until the scene is left. OnInit builds the panels, the 3D
 * render-texture stage and the link-skill cut-ins. It then initialises EtudeMain, EtudeMainAll and
 * EtudeMainFlux in that order, giving the flux objects taken from the first two. OnStart plays the
 * BGM and runs onStart, a coroutine that steps through the cut-ins, the enemy phases, the player
 * phases and the result screen, while the tap area and skip button swap in stop actions for
 * whichever phase is playing. After the point gauges, resultOrder walks a callback chain of
 * reward, first-clear, friend-request and chance steps, ending at a touch screen whose tap calls
 * nextScene. OnInit must complete before OnStart, because every later step reads the objects it
 * creates.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Api;
using System;
using static DigestData;
using PrideRia;

/// <summary>
/// エチュードマネージャー
/// </summary>
public class EtudeMainManager : MonoBehaviour
{
    /// <summary>
    /// インナークラス
    /// </summary>
    public class InnerEtudeMainManager
    {
        public GameObject m_etudeSequence;          //! エチュードシーケンス
        /// <summary>
        /// Compared in nextScene with the saved continue data's program_id to choose between
        /// resuming a lesson and going to Acting_Main, and passed as program_id in the Acting_Main
        /// case.
        /// </summary>
        public int m_programId;                     //! 番組ID
        /// <summary>
        /// Passed to SysString.GetEventPointName to fill the title of the event point reward
        /// dialog.
        /// </summary>
        public int? m_eventPointNameId;             //! イベントポイント名
        /// <summary>
        /// Passed to SysString.GetEventUnitName for the unit name in each reward message.
        /// </summary>
        public int? m_unitNameId;                   //! ユニット名
        /// <summary>
        /// Resource path loaded as a Texture near the end of OnInit and set as the background on
        /// EtudeMainAll.
        /// </summary>
        public string m_imgBgpath;                  //! 背景画像パス
        /// <summary>
        /// When this or its item_event_info array is null, resultOrder skips the event point
        /// rewards; otherwise each array entry gets one dialog, in array order.
        /// </summary>
        public ItemEventInfoRoot.ItemEventInfoRootObject m_eventReward; //! イベント報酬情報
        /// <summary>
        /// friendFlag decides whether the friend request step runs; the other fields fill
        /// FriendData and give the player ID sent with the request.
        /// </summary>
        public GuestInfo m_guestInfo;               //! ゲスト情報
        /// <summary>
        /// When true, resultOrder plays the chance cut-in and hands over to m_etudeChanceManager
        /// before the touch screen; when false it goes straight to the touch screen.
        /// </summary>
        public bool m_tippingFlag;                  //! 余裕フラグ
        /// <summary>
        /// Only index 0 is shown in the first-clear reward dialog; a null or empty array skips that
        /// dialog.
        /// </summary>
        public ItemInfo[] m_getFirstItemList;       //! 初回クリア報酬
        /// <summary>
        /// Plays the tap sound during the player phases and the sound of the chance cut-in.
        /// </summary>
        public AppCueSheet m_appCueSheetSe;         //! CueSheet 効果音用
        /// <summary>
        /// Together with m_appCueName, the scene BGM that OnStart starts and onStart stops before
        /// the result animation.
        /// </summary>
        public AppCueSheet m_appCueSheet;           //! 再生用CueSheet
        public string m_appCueName;                 //! 再生中cue名
        /// <summary>
        /// Full BGM volume: the phase ducking fades between this and 30% of it, and it is set again
        /// when the cue ends or when a tap skip abandons a fade.
        /// </summary>
        public float m_appCueSheetVolume;           //! 音量
        /// <summary>
        /// Its In is called after the chance cut-in, and its completion callback moves on to the
        /// touch screen.
        /// </summary>
        public EtudeChanceManager m_etudeChanceManager;  //! エチュードチャンスマネージャー
        /// <summary>
        /// Plays bgm_Etude02 for the chance sequence; the touch screen step stops it only if this
        /// is non-null.
        /// </summary>
        public AppCueSheet m_appCueSheetEtudeChance;     //! エチュードチャンスマネージャー再生用CueSheet

        // 報酬用アイテム情報クラス
        public class ItemInfo
        {
            /// <summary>
            /// The first entry's itemType, num and id are passed as they are to
            /// UIDialogManager.CreateReward.
            /// </summary>
            public int itemType;                    //! アイテム種別
            public int? id;                          //! アイテムID
            public int num;                         //! 数量
        }
    }

    /// <summary>
    /// 変数
    /// </summary>
    private EtudeMain m_etudeMain;                                //! エチュードメインオブジェクト
    /// <summary>
    /// Created in onStart once the result animation ends or is tapped through, not in OnInit.
    /// </summary>
    private EtudeMainResult m_etudeMainResult;                  //! エチュードメイン結果画面オブジェクト
    /// <summary>
    /// Added to this GameObject in OnInit; it plays and stops each numbered phase animation that
    /// onStart waits on.
    /// </summary>
    private EtudeMainFlux m_etudeMainFlux;                      //! エチュードメインフラックスオブジェクト
    private EtudeTapArea m_tapArea;                             //! エチュードタップエリア
    /// <summary>
    /// Every tap on the tap area calls whatever this holds at that moment. onStart swaps it per
    /// phase (tap skip, sound only, result skip, gauge skip) and sets it to null where taps should
    /// do nothing.
    /// </summary>
    private Action m_tapAreaAction;                             //! エチュードタップエリアクリック時アクション
    private EtudeLinkSkillTitle m_etudeLinkSkillTitle;          //! エチュードリンクスキルタイトル
    /// <summary>
    /// One panel per entry of m_innerEtudeLinkSkillList, in the same order; left null when that
    /// list is empty.
    /// </summary>
    private EtudeLinkSkill[] m_etudeLinkSkillList;              //! エチュードリンクスキル
    /// <summary>
    /// Created for the first reward and reused for each later one, so its close callback, which
    /// advances m_eventPtRewardIndex, is set only once.
    /// </summary>
    private UIDialogEventPtReward m_eventRewardDialog;          //! イベントポイント報酬ダイアログ
    private UIDialog m_firstClearDialog;                        //! 初回クリア報酬ダイアログ
    private UIDialog m_friendRequestEndDialog;                  //! 親密送信終了通知ダイアログ
    /// <summary>
    /// Assigned when the confirm dialog is created; its IsOk is read when the dialog closes.
    /// </summary>
    private FriendDialogConfirm m_dialogConfirm;                //! 親密送信確認ダイアログ
    private UIDialogCardDetail m_dialogProfile;                 //! カード詳細ダイアログ
    private UIDialogSimple m_errorDialog;                       //! エラー通知ダイアログ
    /// <summary>
    /// Gates the cut-in and enemy-side phases in onStart. It is set by a tap or the skip button,
    /// and cleared again after the enemy entry phases unless the skip button was pressed.
    /// </summary>
    private bool m_tapSkipFlag;                                 //! タップスキップフラグ
    /// <summary>
    /// Stop action for the phase currently playing under tap skip; it is cleared after it runs, so
    /// a second tap does not stop the same phase again.
    /// </summary>
    private Action m_tapSkipStopAction;                         //! タップスキップストップアクション
    /// <summary>
    /// Set only by the skip button. It gates the player-side phases and, once set, also keeps the
    /// tap flag from being cleared.
    /// </summary>
    private bool m_buttonSkipFlag;                              //! ボタンスキップフラグ
    /// <summary>
    /// Stop action for the player-side phase currently playing, called and then cleared by the skip
    /// button.
    /// </summary>
    private Action m_buttonSkipStopAction;                      //! ボタンスキップストップアクション
    /// <summary>
    /// True while a link-skill cut-in is on screen; onStart waits for it to become false before
    /// continuing.
    /// </summary>
    private bool m_skillCutInFlag;                              //! リンクスキルカットイン状態フラグ
    /// <summary>
    /// Index of the next item_event_info entry to show. It starts at 0 and goes up by one each time
    /// a reward dialog closes.
    /// </summary>
    private int m_eventPtRewardIndex;                           //! イベントポイント報酬順番
    /// <summary>
    /// Set by SkillCutIn for the panel count in use. It hides every panel and the title at once and
    /// clears m_skillCutInFlag, and it is called when a tap cuts the cut-in short.
    /// </summary>
    private Action m_linkSkillOffAction;                        //! リンクスキル終了
    private EtudeLinkSkill.InnerEtudeLinkSkill[] m_innerEtudeLinkSkillList;  //! リンクスキルインナークラスリスト
    /// <summary>
    /// Held from OnInit until onStart builds the result panel and passes this to
    /// EtudeMainResult.OnInit.
    /// </summary>
    private EtudeMainResult.InnerEtudeMainResult m_innerEtudeMainResult;     //! エチュードメイン結果画面インナークラス
    private InnerEtudeMainManager m_innerEtudeMainManager;                   //! エチュードマネージャーインナークラス

    /// <summary>
    /// リザルト順番
    /// </summary>
    private enum OrderType
    {
        /// <summary>
        /// resultOrder runs these steps in order: reward dialogs, first clear, friend check, then
        /// either the request (ending in friendRequestEnd or friendNotRequest) or straight on to
        /// the tipping effect, then the touch screen.
        /// </summary>
        eventRewardDialog,   //! イベントポイント報酬獲得ダイアログ
        clear,               //! クリア報酬
        friendDialog,        //! 親密送信確認ダイアログ
        friendRequest,       //! 親密送信確認ウィンドウ出力
        friendRequestEnd,    //! 親密送信終了ウィンドウ出力
        friendNotRequest,    //! 親密送信じゃない
        eventTippingBelt,    //! 余裕演出
        touchscreen,         //! タッチスクリーン
    }

    /// <summary>
    /// 次シーンタイプ
    /// </summary>
    private enum NextSceneType
    {
        /// <summary>
        /// Default target, used unless the saved continue data points at a lesson of this same
        /// program.
        /// </summary>
        actingMain,      //! 放送エチュード-開始画面
        lessonMain,      //! レッスンメイン
    }

    public EtudeMainManager()
    {
    }

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="innerEtudeMainManager">EtudeMainManager内部クラス</param>
    /// <param name="innerEtudeMain">EtudeMain内部クラス</param>
    /// <param name="innerEtudeMainResult">EtudeMainResult内部クラス</param>
    /// <param name="innerEtudeLinkSkillList">EtudeLinkSkill内部クラスリスト</param>
    /// <param name="innerEtudeMainFlux">EtudeMainFlux内部クラス</param>
    /// <param name="innerEtudeMainAll">EtudeMainAll内部クラス</param>
    /// <returns>プログレス情報</returns>
    public IEnumerator OnInit(
        InnerEtudeMainManager innerEtudeMainManager, 
        EtudeMain.InnerEtudeMain innerEtudeMain, 
        EtudeMainResult.InnerEtudeMainResult innerEtudeMainResult,
        EtudeLinkSkill.InnerEtudeLinkSkill[] innerEtudeLinkSkillList,
        EtudeMainFlux.InnerEtudeMainFlux innerEtudeMainFlux,
        EtudeMainAll.InnerEtudeMainAll innerEtudeMainAll)
    {
        /// メンバ変数に代入
        m_innerEtudeLinkSkillList = innerEtudeLinkSkillList;
        // Stored before the first yield so that later steps and the skip and tap lambdas can read
        // them.
        m_innerEtudeMainManager = innerEtudeMainManager;
         
        /// AppEtudeMainFluxプレハブ読込
        m_etudeMainFlux = gameObject.AddComponent<EtudeMainFlux>();

        /// AppEtudeMainプレハブ読込
        GameObject mainPanelObj = AppUIManager.CreateInstancePanel("Prefab/UI/EtudeMain/EtudeMain.prefab", "EtudeMain");
        // The skip button of this panel is wired below; its OnInit runs later, after the
        // link-skill panels.
        m_etudeMain = mainPanelObj.GetComponent<EtudeMain>();

        /// AppUIRoot_RenderTexプレハブ配置
        GameObject panelRenderTexObj = AppUIManager.CreateInstance("Prefab/3D/EtudeMain/RenderTex/UIRoot_RenderTex.prefab", gameObject.transform.root.gameObject, "EtudeMain");
        // The render-texture root is placed under this object's scene root, and the spotlight
        // below is parented to the panel object it exposes.
        PerformanceRenderTexMain renderTexMain = panelRenderTexObj.GetComponent<PerformanceRenderTexMain>();

        /// AppEtudeMainAll.prefabプレハブ読込
        GameObject byAllPanelObj = AppUIManager.CreateInstancePanel("Prefab/3D/EtudeMain/All/All.prefab", "EtudeMain");
        EtudeMainAll byAll = byAllPanelObj.GetComponent<EtudeMainAll>();

        // スポットライトの配置
        {
            GameObject spotLightObj = AppUIManager.CreateInstance(
                "Prefab/3D/EtudeMain/RenderTex/Etude_SpotLight.prefab", renderTexMain.panelRenderTexObj, "EtudeMain");
        }

        // Moves panelRenderTexObj and its children to the RenderTex layer, after the spotlight has
        // been placed.
        CommonExtensions.SetLayerChildren(panelRenderTexObj, LayerMask.NameToLayer("RenderTex"), false);

        // スキップボタンを押下した時の処理
        var m_skipAction = new Action(() =>
        {
            // The skip button ends both the tap-phase and the button-phase animations now playing
            // and clears both stop actions so they cannot run twice. It also sets both flags, so
            // every remaining cut-in, enemy and player phase in onStart is skipped.
            if (null != m_tapSkipStopAction)
            {
                m_tapSkipStopAction();
            }
            if (null != m_buttonSkipStopAction)
            {
                m_buttonSkipStopAction();
            }
            m_tapSkipStopAction = null;
            m_buttonSkipStopAction = null;
            m_buttonSkipFlag = true;
            m_tapSkipFlag = true;
        });

        /// スキップボタンを押下時コールバック登録
        m_etudeMain.SetClick(() =>
        {
            if (null != m_skipAction)
            {
                m_skipAction();
            }
        });

        /// AppEtudeTapArea_prefab読込
        GameObject tapAreaObj = AppUIManager.CreateInstancePanel("prefab/UI/EtudeMain/EtudeMain_TapArea.prefab", "EtudeMain");
        m_tapArea = tapAreaObj.GetComponent<EtudeTapArea>();

        // Forwards to whatever m_tapAreaAction holds when the tap happens, so onStart can change
        // tap behaviour per phase without registering the click again.
        m_tapArea.SetClick(() =>
        {
            if (null != m_tapAreaAction)
            {
                m_tapAreaAction();
            }
        });

        // リンクスキル入出場（演出）
        {
            // Hands one step back to the caller before the link-skill panels are built.
            yield return false;

            int m_linkSkillMaxCount = m_innerEtudeLinkSkillList.Length;

            // With no link skills, neither the title nor the panel list is created, and SkillCutIn
            // later does nothing.
            if (0 < m_linkSkillMaxCount)
            {
                // リンクスキルカットインタイトル
                GameObject linkSkillTitleObj = AppUIManager.CreateInstancePanel("Prefab/UI/EtudeMain/EtudeMain_LinkSkill_Title.prefab", "EtudeMain");
                m_etudeLinkSkillTitle = linkSkillTitleObj.GetComponent<EtudeLinkSkillTitle>();

                // リンクスキルカットインリスト
                m_etudeLinkSkillList = new EtudeLinkSkill[m_linkSkillMaxCount];

                for (int i = 0; i < m_linkSkillMaxCount; ++i)
                {
                    GameObject linkSkillObj = AppUIManager.CreateInstancePanel("Prefab/UI/EtudeMain/EtudeMain_LinkSkill.prefab", "EtudeMain");
                    // Names the panels linkSkillPanel_00, linkSkillPanel_01 and so on; an index of
                    // 10 would give linkSkillPanel_010.
                    linkSkillObj.name = "linkSkillPanel_0" + i;
                    m_etudeLinkSkillList[i] = linkSkillObj.GetComponent<EtudeLinkSkill>();
                    // Each panel's OnInit is stepped through inline and its yields are passed
                    // upward, so the panels are initialised one after another, each before its
                    // Reposition.
                    IEnumerator iEnumerator = m_etudeLinkSkillList[i].OnInit(m_innerEtudeLinkSkillList[i]);
                    while (iEnumerator.MoveNext())
                    {
                        yield return iEnumerator.Current;
                    }
                    m_etudeLinkSkillList[i].Reposition();
                }
                //位置座標設定
                if (1 <= m_linkSkillMaxCount)
                {
                    // The checks cascade and each later one overwrites the earlier offsets. One
                    // panel sits at 0, two at 100 and -100, and three or more at 150, 0 and -150;
                    // panels past the third get no offset here.
                    m_etudeLinkSkillList[0].SetLocalPosition(0);
                }
                if (2 <= m_linkSkillMaxCount)
                {
                    m_etudeLinkSkillList[0].SetLocalPosition(100);
                    m_etudeLinkSkillList[1].SetLocalPosition(-100);
                }
                if (3 <= m_linkSkillMaxCount)
                {
                    m_etudeLinkSkillList[0].SetLocalPosition(150);
                    m_etudeLinkSkillList[1].SetLocalPosition(0);
                    m_etudeLinkSkillList[2].SetLocalPosition(-150);
                }
            }
        }

        /// AppEtudeMainプレハブ初期化
        innerEtudeMain.m_iEnumerator = m_etudeMainFlux.Play040EnmReact();
        // innerEtudeMain was just given the flux's enemy-reaction enumerator, and EtudeMain.OnInit
        // receives it with the rest of innerEtudeMain.
        IEnumerator iEnumerator2 = m_etudeMain.OnInit(innerEtudeMain);
        // Child inits are run by stepping their enumerators and yielding each value, so their
        // progress stays inside this coroutine.
        while (iEnumerator2.MoveNext())
        {
            yield return iEnumerator2.Current;
        }

        /// AppEtudeMainAll.prefab初期化
        IEnumerator iEnumerator3 = byAll.OnInit(innerEtudeMainAll);
        while (iEnumerator3.MoveNext())
        {
            yield return iEnumerator3.Current;
        }

        // These three values come from EtudeMain and EtudeMainAll, so the flux can only be
        // initialised after both inits above; the character array order is SdChrMy01, SdChrEnm02,
        // SdChrMy03.
        innerEtudeMainFlux.m_linkBalloonObj = m_etudeMain.LinkBalloon;
        innerEtudeMainFlux.m_charactorObjs = new GameObject[] { byAll.SdChrMy01, byAll.SdChrEnm02, byAll.SdChrMy03 };
        innerEtudeMainFlux.m_setActiveIcon = new Action<bool, bool>(m_etudeMain.SetActiveIcon);

        IEnumerator iEnumerator4 = m_etudeMainFlux.OnInit(innerEtudeMainFlux);
        while (iEnumerator4.MoveNext())
        {
            yield return iEnumerator4.Current;
        }

        /// AppEtudeMainResultクラスを参照
        m_innerEtudeMainResult = innerEtudeMainResult;

        /// 背景差し替え
        byAll.SetTexture(AppResourceManager.Load<Texture>(m_innerEtudeMainManager.m_imgBgpath, "EtudeMain"));

        // OnInit finishes only once the flux's Play000Wait coroutine has completed.
        yield return this.StartCoroutine(m_etudeMainFlux.Play000Wait());

        yield break;
    }

    /// <summary>
    /// シーン開始
    /// </summary>
    public void OnStart()
    {
        // Requires OnInit to have completed. The cue gets a 2-second fade-out time, and when it
        // ends the volume is set back to m_appCueSheetVolume.
        m_innerEtudeMainManager.m_appCueSheet.setFadeOutTime(2.0f);
        m_innerEtudeMainManager.m_appCueSheet.setPlayEndFunc(m_innerEtudeMainManager.m_appCueName, () =>
        {
            m_innerEtudeMainManager.m_appCueSheet.changeVolume(m_innerEtudeMainManager.m_appCueSheetVolume);
        });
        m_innerEtudeMainManager.m_appCueSheet.playBgm(m_innerEtudeMainManager.m_appCueName, null);

        /// シーン開始アニメーション再生
        StartCoroutine(onStart());  
    }

    /// <summary>
    /// シーン開始
    /// </summary>
    /// <returns>プログレス情報</returns>
    private IEnumerator onStart()
    {
        //タップスキップ用コールバック登録
        m_tapAreaAction = new Action(()=>{
            // During the cut-in and enemy phases, a tap sets the tap flag and stops the current
            // tap-phase animation once.
            m_tapSkipFlag = true;
            
            if (null != m_tapSkipStopAction)
            {
                m_tapSkipStopAction();
            }

            m_tapSkipStopAction = null;
        });

        // StartCoroutine runs SkillCutIn up to its first yield at once. With one to three panels,
        // m_skillCutInFlag is therefore already true when the loop below checks it; with any other
        // count it is not set, and the loop is passed straight through.
        Coroutine coroutineSkillCutIn = StartCoroutine(SkillCutIn());
        m_tapSkipStopAction = new Action(() => {
            // A tap during the cut-in stops SkillCutIn and calls m_linkSkillOffAction, which hides
            // all panels and clears m_skillCutInFlag, ending the wait loop.
            StopCoroutine(coroutineSkillCutIn);

            m_linkSkillOffAction();
        });        
        while (m_skillCutInFlag)
        {
            yield return false;
        }

        // After a tap skip, the main panel is shown at once with On instead of playing its In
        // animation.
        if (!m_tapSkipFlag)
            m_etudeMain.In();
        else
            m_etudeMain.On();

        if (!m_tapSkipFlag)
        {
            // Each phase first registers its own stop action and then waits on its Play coroutine,
            // so a tap can end exactly the phase that is running.
            m_tapSkipStopAction = new Action(m_etudeMainFlux.Stop010AllIn);
            yield return this.StartCoroutine(m_etudeMainFlux.Play010AllIn());
        }

        if (!m_tapSkipFlag)
        {
            m_tapSkipStopAction = new Action(m_etudeMainFlux.Stop020EnmIn);
            yield return this.StartCoroutine(m_etudeMainFlux.Play020EnmIn());
        }

        // A tap alone only skips through the enemy entry phases. Unless the skip button was
        // pressed, the tap flag is cleared here, so the enemy etude and exit phases still play and
        // can be tapped through separately.
        if (!m_buttonSkipFlag)
        {
            m_tapSkipFlag = false;
        }
        if (!m_tapSkipFlag)
        {
            // The BGM ducks from full to 30% (0.8 becomes 0.24) while the enemy etude plays. The
            // callback ignores fade steps once the tap flag is set, so a running fade cannot
            // overwrite the restore below.
            StartCoroutine(changeVolumeMinus(m_innerEtudeMainManager.m_appCueSheetVolume, (m_innerEtudeMainManager.m_appCueSheetVolume * 0.3f), (volume) => {
                if (!m_tapSkipFlag)
                {
                    m_innerEtudeMainManager.m_appCueSheet.changeVolume(volume);
                }
            }));
            m_tapSkipStopAction = new Action(m_etudeMainFlux.Stop021EnmEtude);
            yield return this.StartCoroutine(m_etudeMainFlux.Play021EnmEtude());
        }

        if (!m_tapSkipFlag)
        {
            // Brings the BGM back up from 30% to full as the enemy exits. The enemy gauge fills
            // alongside, and a tap stops the exit animation, the gauge coroutine and the gauge
            // itself.
            StartCoroutine(changeVolumeAdd((m_innerEtudeMainManager.m_appCueSheetVolume * 0.3f), m_innerEtudeMainManager.m_appCueSheetVolume, (volume) => {
                if (!m_tapSkipFlag)
                {
                    m_innerEtudeMainManager.m_appCueSheet.changeVolume(volume);
                }
            }));

            Coroutine m_gaugeEnemy = StartCoroutine(m_etudeMain.SetGaugeEnemy());
            m_tapSkipStopAction = new Action(()=>{
                m_etudeMainFlux.Stop022EnmOut();
                StopCoroutine(m_gaugeEnemy);
                m_etudeMain.StopGaugeEnemy();
            });
            yield return this.StartCoroutine(m_etudeMainFlux.Play022EnmOut());
        }

        // On a tap skip the fades are abandoned, so full volume is set directly and the enemy
        // gauge is set through SetTapSkipGuage.
        if (m_tapSkipFlag)
        {
            m_innerEtudeMainManager.m_appCueSheet.changeVolume(m_innerEtudeMainManager.m_appCueSheetVolume);

            m_etudeMain.SetTapSkipGuage();
        }

        m_tapAreaAction = null;
        // During the player phases taps no longer skip; they only play se_Etude03, with -5 as the
        // second argument.
        m_tapAreaAction = new Action(()=>{
            m_innerEtudeMainManager.m_appCueSheetSe.playSe("se_Etude03", -5);
        });

        // The player phases follow the same pattern as the enemy ones, but only the skip button
        // gates and stops them.
        if (!m_buttonSkipFlag)
        {
            m_buttonSkipStopAction = new Action(m_etudeMainFlux.Stop030MyIn);
            yield return this.StartCoroutine(m_etudeMainFlux.Play030MyIn());
        }

        if (!m_buttonSkipFlag)
        {
            m_buttonSkipStopAction = new Action(m_etudeMainFlux.Stop031MyWait);
            yield return this.StartCoroutine(m_etudeMainFlux.Play031MyWait());
        }

        if (!m_buttonSkipFlag)
        {
            StartCoroutine(changeVolumeMinus(m_innerEtudeMainManager.m_appCueSheetVolume, (m_innerEtudeMainManager.m_appCueSheetVolume * 0.3f), (volume) => {
                if (!m_buttonSkipFlag)
                {
                    m_innerEtudeMainManager.m_appCueSheet.changeVolume(volume);
                }
            }));
            m_buttonSkipStopAction = new Action(m_etudeMainFlux.Stop031MyEtude);
            yield return this.StartCoroutine(m_etudeMainFlux.Play031MyEtude());
        }

        if (!m_buttonSkipFlag)
        {
            StartCoroutine(changeVolumeAdd((m_innerEtudeMainManager.m_appCueSheetVolume * 0.3f), m_innerEtudeMainManager.m_appCueSheetVolume, (volume) => {
                if (!m_buttonSkipFlag)
                {
                    m_innerEtudeMainManager.m_appCueSheet.changeVolume(volume);
                }
            }));

            Coroutine m_gaugeMySelf = StartCoroutine(m_etudeMain.SetGaugeMySelf());
            m_buttonSkipStopAction = new Action(() => {
                m_etudeMainFlux.Stop032MyOut();
                StopCoroutine(m_gaugeMySelf);
                m_etudeMain.StopGaugeMySelf();
            });
            yield return this.StartCoroutine(m_etudeMainFlux.Play032MyOut());
        }

        // The skip button is turned off after the player phases, and after a button skip the gauge
        // is set through SetSkipGuage.
        m_etudeMain.SkipButtonOff();

        if (m_buttonSkipFlag)
        {
            m_etudeMain.SetSkipGuage();
        }

        // The BGM stops and Play050Result is started without waiting for it, so the 3.3-second
        // wait below counts from its start.
        m_innerEtudeMainManager.m_appCueSheet.stop();
        m_tapAreaAction = null;
        StartCoroutine(m_etudeMainFlux.Play050Result());

        yield return new WaitForSeconds(3.3f);     //リザルト空白

        // After the 3.3-second wait, a tap ends the wait early; otherwise the wait lasts until
        // IsPlaying050Result turns false. The action nulls itself, so only the first tap counts.
        App.Log("タップスキップ開始");
        bool m_resultSkip = false;
        m_tapAreaAction = new Action(() => {
            App.Log("タップ");
            m_resultSkip = true;
            m_tapAreaAction = null;
        });

        while (!m_resultSkip && m_etudeMainFlux.IsPlaying050Result)
        {
            yield return false;
        }

        m_tapAreaAction = null;

        // AppEtudeMainResultクラスリクエスト
        GameObject etudeMainResultObj = AppUIManager.CreateInstancePanel("Prefab/UI/EtudeMain/EtudeMain_Result.prefab", "EtudeMain");
        // The result panel is created only now and initialised with the data stored in OnInit.
        m_etudeMainResult = etudeMainResultObj.GetComponent<EtudeMainResult>();
        IEnumerator iEnumerator2 = m_etudeMainResult.OnInit(m_innerEtudeMainResult);
        while (iEnumerator2.MoveNext())
        {
            yield return iEnumerator2.Current;
        }

        bool m_etudeMainResultFlag = false;
        // The point gauges start only after the result panel's In callback has fired.
        m_etudeMainResult.In(() => { 
            m_etudeMainResultFlag = true;
        });

        while (!m_etudeMainResultFlag)
        {
            yield return false;
        }

        bool m_pointEffectSkip = false;

        m_tapAreaAction = new Action(()=>{
            m_pointEffectSkip = true;
            m_tapAreaAction = null;
        });

        // Both point gauges run at once. The loop ends when both finish or, on a tap, stops both
        // and jumps them to their final values with SetPointTotal and SetPointHave.
        Coroutine totalGaugeCoroutine = StartCoroutine(m_etudeMainResult.IEPointEffectTotal);
        Coroutine haveGaugeCoroutine = StartCoroutine(m_etudeMainResult.IEPointEffectHave);

        while (m_etudeMainResult.IsPointEffectTotal || m_etudeMainResult.IsPointEffectHave)
        {
            if (m_pointEffectSkip)
            {
                StopCoroutine(totalGaugeCoroutine);
                StopCoroutine(haveGaugeCoroutine);
                m_etudeMainResult.SetPointTotal();
                m_etudeMainResult.SetPointHave();

                break;
            }

            yield return false;
        }

        // After a 1-second hold the result animation is stopped and the dialog chain starts;
        // onStart does not wait for that chain.
        yield return new WaitForSeconds(1.0f);

        m_etudeMainFlux.Stop050Result();

        resultOrder(OrderType.eventRewardDialog);

        yield return true;
        yield break;
    }

    /// <summary>
    /// 音量が徐々に減る
    /// </summary>
    /// <param name="beforeVolume"></param>
    /// <param name="afterVolume"></param>
    /// <param name="action"></param>
    /// <returns>プログレス情報</returns>
    private IEnumerator changeVolumeMinus(float beforeVolume, float afterVolume, Action<float> action)
    {
        // After a 2.5-second delay, lowers the volume linearly over 1 second as before - Lerp(0,
        // before - after, t). With 1.0 and 0.3, the step at t = 0.5 gives 1.0 - 0.35 = 0.65, and
        // the step at t = 1 gives 0.3, which ends the loop.
        float time = 1f;
        float timebuf = 0f;

        float volumeBuf;
        float volume;

        yield return new WaitForSeconds(2.5f);

        do
        {
            // Elapsed time is clamped to the duration, so a long frame cannot push the fraction
            // past 1.
            timebuf = Mathf.Min(timebuf + Time.deltaTime, time);
            volumeBuf = Mathf.Lerp(0.0f, beforeVolume - afterVolume, timebuf / time);
            volume = beforeVolume - volumeBuf;
            action(volume);

            // Waits a frame between steps only while the volume is above the target; if
            // beforeVolume is not above afterVolume, the action runs once and the coroutine ends.
            if (volume > afterVolume)
            {
                yield return false;
            }
        }
        while (volume > afterVolume);

        yield break;
    }

    /// <summary>
    /// 音量が徐々に増える
    /// </summary>
    /// <param name="beforeVolume"></param>
    /// <param name="afterVolume"></param>
    /// <param name="action"></param>
    /// <returns>プログレス情報</returns>
    private IEnumerator changeVolumeAdd(float beforeVolume, float afterVolume, Action<float> action)
    {
        // Raises the volume linearly from beforeVolume to afterVolume over 0.5 seconds, with no
        // delay; from 0.3 to 1.0, the step at 0.25 seconds gives 0.65.
        float time = 0.5f;
        float timebuf = 0f;

        float volumeBuf;
        float volume;

        do
        {
            timebuf = Mathf.Min(timebuf + Time.deltaTime, time);
            volumeBuf = Mathf.Lerp(beforeVolume, afterVolume, timebuf / time);
            volume = volumeBuf;
            action(volume);

            // Ends once the target is reached; if beforeVolume is not below afterVolume, the
            // action is called once and the coroutine ends.
            if (volume < afterVolume)
            {
                yield return false;
            }
        } while (volume < afterVolume);

        yield break;
    }

    /// <summary>
    /// 放送エチュードオーダー
    /// </summary>
    /// <param name="orderType">オーダータイプ</param>
    private void resultOrder(OrderType orderType)
    {
        // Each case either shows a dialog whose close callback calls resultOrder with the next
        // step, or calls it directly when the step does not apply, so skipped steps run one after
        // another within a single call.
        switch (orderType)
        {
            case OrderType.eventRewardDialog:
                // Both the reward info and its item_event_info array must be non-null for rewards
                // to be shown.
                if (m_innerEtudeMainManager.m_eventReward != null && m_innerEtudeMainManager.m_eventReward.item_event_info != null)
                {
                    inEventPtRewardDialog();
                }
                else
                {
                    resultOrder(OrderType.clear);
                }

                break;
            case OrderType.clear:
                if (m_innerEtudeMainManager.m_getFirstItemList != null &&
                    0 < m_innerEtudeMainManager.m_getFirstItemList.Length)
                {
                    // Only the first entry of m_getFirstItemList is shown, and the dialog's close
                    // callback continues to the friend step.
                    m_firstClearDialog = UIDialogManager.CreateReward(
                        FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 1574), 
                        m_innerEtudeMainManager.m_getFirstItemList[0].itemType, 
                        m_innerEtudeMainManager.m_getFirstItemList[0].num, 
                        m_innerEtudeMainManager.m_getFirstItemList[0].id,
                        () => { 
                            resultOrder(OrderType.friendDialog); 
                        }, App.UI.Front, "EtudeMain");

                    m_firstClearDialog.In((obj) => { });
                }
                else
                {
                    resultOrder(OrderType.friendDialog);
                }
                break;
            case OrderType.friendDialog:
                // m_guestInfo must be non-null here. A guest who is not yet a friend gets the
                // request step; an existing friend goes straight to the tipping effect.
                if (!m_innerEtudeMainManager.m_guestInfo.friendFlag)
                {
                    resultOrder(OrderType.friendRequest);
                }
                else
                {
                    resultOrder(OrderType.eventTippingBelt);
                }

                break;
            case OrderType.friendRequest:
                friendRequest();

                break;
            case OrderType.friendRequestEnd:
                /// 親密申請終了ダイアログ
                m_friendRequestEndDialog = UIDialogManager.CreateSimple_Mi(
                    UIDialog.Icon.None, 
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestMain, 959), 
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestMain, 960), 
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921), (go) => {

                        // The OK button plays the dialog's Out animation, and the chain moves on
                        // to the tipping effect only when that finishes.
                        m_friendRequestEndDialog.Out(
                            (outAnimeGo) => { 
                                resultOrder(OrderType.eventTippingBelt); 
                            });

                    }, App.UI.Front, "EtudeMain");
                
                m_friendRequestEndDialog.In();

                break;
            case OrderType.friendNotRequest:
                // Reached after a declined request or an error dialog; it only forwards to the
                // tipping effect.
                resultOrder(OrderType.eventTippingBelt);

                break;
            case OrderType.eventTippingBelt:
                /// 余裕演出
                if (m_innerEtudeMainManager.m_tippingFlag)
                {
                    // Order: cut-in In, a 1-second hold, cut-in Out, then bgm_Etude02 with a
                    // 2-second fade-out time, then the chance manager, whose completion shows the
                    // touch screen.
                    GameObject ChanceCutinObj = AppUIManager.CreateInstancePanel("Prefab/UI/EtudeMain/EtudeMain_ChanceCutin.prefab", "EtudeMain");
                    EtudeChanceCutin m_etudeChanceCutin = ChanceCutinObj.GetComponent<EtudeChanceCutin>();

                    m_innerEtudeMainManager.m_appCueSheetSe.playSe("se_Etude18");
                    m_etudeChanceCutin.In(
                        (go) => {
                            /// 演出表示が終ったらチャンスに入る
                            base.StartCoroutine(waitForSeconds(1.0f, ()=> {
                                m_etudeChanceCutin.Out(
                                    (go2) => {
                                        m_innerEtudeMainManager.m_appCueSheetEtudeChance.setFadeOutTime(2.0f);
                                        m_innerEtudeMainManager.m_appCueSheetEtudeChance.playBgm("bgm_Etude02", null);

                                        m_innerEtudeMainManager.m_etudeChanceManager.In(() =>
                                        {
                                            resultOrder(OrderType.touchscreen);
                                        });
                                    });
                            }));
                        }
                        );
                }
                else
                {
                    resultOrder(OrderType.touchscreen);
                }

                break;
            case OrderType.touchscreen:
                // Last step of the chain; the scene moves on from the touch screen's tap.
                inTouchscreen();

                break;
            default:
                break;
        }
    }

    /// <summary>
    /// タッチスクリーンを出す
    /// </summary>
    private void inTouchscreen()
    {
        // TouchScreen表示
        GameObject touchScreenObj = AppUIManager.CreateInstance("prefab/UI/Dialog/TouchScreen.prefab", AppUIManager.GetPanel(App.UI.Overlay).gameObject, "EtudeMain");
        // Created under the Overlay panel, so it is drawn above the result screen.
        TouchScreen m_touchScreen = touchScreenObj.GetComponent<TouchScreen>();
        UIEventListener.Get(m_touchScreen.Collider.gameObject).onClick = (go_) =>
        {
            // Disabling the collider on the first tap keeps further taps from calling nextScene
            // again.
            m_touchScreen.Collider.enabled = false;
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
            nextScene();
        };

        // TouchScreenが表示されるまで少し待つ演出
        base.StartCoroutine(waitForSeconds(0.2f, () =>
        {
            // After 0.2 seconds, the chance BGM is stopped if that cue sheet is set. The collider
            // is enabled only once the In animation completes.
            if(m_innerEtudeMainManager.m_appCueSheetEtudeChance != null)
            {
                m_innerEtudeMainManager.m_appCueSheetEtudeChance.stop("bgm_Etude02");
            }

            AnimatorHelper.Get(m_touchScreen.Anime).Play("In", (go1) => {
                m_touchScreen.Collider.enabled = true;
            });
        }));
    }

    /// <summary>
    /// ネクストシーン
    /// </summary>
    private void nextScene()
    {
        AppUICollider.On();

        // 復帰用データ確認
        NextSceneType nextScreenType = NextSceneType.actingMain;
        // The lesson is resumed only when the continue data, its continue_main, and both
        // program_id and lesson_id are non-null and that program_id equals m_programId; every
        // other case goes to Acting_Main.
        if (SysUser.Instance.u_continue != null &&
            SysUser.Instance.u_continue.continue_main != null &&
            SysUser.Instance.u_continue.continue_main.program_id != null &&
            SysUser.Instance.u_continue.continue_main.lesson_id != null &&
            m_innerEtudeMainManager.m_programId == SysUser.Instance.u_continue.continue_main.program_id)
        {
            nextScreenType = NextSceneType.lessonMain;
        }

        switch (nextScreenType)
        {
            case NextSceneType.actingMain:
            default:
                KeyValuePair<string, object>[] actingArg = new KeyValuePair<string, object>[]{            
                    new KeyValuePair<string, object>("program_id", m_innerEtudeMainManager.m_programId)
                };
                AppSceneManager.Next(AppScreen.ScreenType.Acting_Main, actingArg);
                break;
            // Asks the server to resume the saved lesson. On OK, moves to Acting_Lesson_Game with
            // the saved program and lesson IDs and lessonReturnFlag true; otherwise
            // DialogNetworkError.OpenTop shows the status and no scene change is made.
            case NextSceneType.lessonMain:
                // 継続
                SysRequestLesson.Resume((int)SysUser.Instance.u_continue.continue_main.program_id,
                                        (int)SysUser.Instance.u_continue.continue_main.lesson_id,
                                        (statusCode) =>
                                        {
                                            // 通信成功
                                            if (statusCode == enStatusCode.OK)
                                            {
                                                KeyValuePair<string, object>[] lessonArg = new KeyValuePair<string, object>[]{
                                                            new KeyValuePair<string, object>("program_id", (int)SysUser.Instance.u_continue.continue_main.program_id),
                                                            new KeyValuePair<string, object>("lesson_id", (int)SysUser.Instance.u_continue.continue_main.lesson_id),
                                                            new KeyValuePair<string, object>("lessonReturnFlag", true)
                                                        };
                                                AppSceneManager.Next(AppScreen.ScreenType.Acting_Lesson_Game, lessonArg);
                                            }
                                            else
                                            {
                                                DialogNetworkError.OpenTop(statusCode);
                                            }
                                        });
                break;
        }
    }

    /// <summary>
    /// イベントポイント報酬
    /// </summary>
    private void inEventPtRewardDialog()
    {
        /// 獲得演出の通知設定がオフ、または全報酬を表示し終えた場合
        if (SysOption.GetOptionActivityNotice() == 0 ||
            m_eventPtRewardIndex >= m_innerEtudeMainManager.m_eventReward.item_event_info.Length)
        {
            // Reached when the activity notice option is 0 or every reward has been shown; with
            // the option at 0, no reward dialog appears at all.
            resultOrder(OrderType.clear);
            return;
        }

        // 獲得ポイントダイアログ
        if (m_eventRewardDialog == null)
        {
            // The dialog is built once, and its close callback advances the index and calls this
            // method again. With three rewards, the dialog shows indices 0, 1 and 2, and the
            // fourth call moves on to the clear step.
            var titleText = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.EtudeMain, 5727);
            titleText = string.Format(titleText, SysString.GetEventPointName(m_innerEtudeMainManager.m_eventPointNameId));
            /// ポイント獲得演出を作成
            m_eventRewardDialog = UIDialogManagerEvent.CreateGetRewardEventPt(titleText, () =>
            {
                m_eventPtRewardIndex++;
                inEventPtRewardDialog();
            }, App.UI.Front, "EtudeMain");
        }

        m_eventRewardDialog.name = "appEventRewardDialog";
        var message = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 4401);
        
        // min_event_point is formatted with group separators, so 12345 becomes 12,345 under a
        // culture that uses commas, and the unit name fills the second placeholder.
        message = string.Format(message,
            m_innerEtudeMainManager.m_eventReward.item_event_info[m_eventPtRewardIndex].min_event_point.ToString("#,0"),
            SysString.GetEventUnitName(m_innerEtudeMainManager.m_unitNameId));

        /// ポイント獲得演出を表示
        m_eventRewardDialog.In(message,m_innerEtudeMainManager.m_eventReward.item_event_info[m_eventPtRewardIndex]);
    }

    /// <summary>
    /// 親密申請
    /// </summary>
    private void friendRequest()
    {
        /// Friend情報インスタンスを生成
        FriendData _friendData = new FriendData();

        // Copies the guest's profile into FriendData for the confirm dialog.
        _friendData.playerId = m_innerEtudeMainManager.m_guestInfo.playerId;
        _friendData.name = m_innerEtudeMainManager.m_guestInfo.playerName;
        _friendData.rank = m_innerEtudeMainManager.m_guestInfo.playerRank;
        _friendData.dateLogin = m_innerEtudeMainManager.m_guestInfo.lastLogin;

        FriendData.Card card = new FriendData.Card();

        card.id = m_innerEtudeMainManager.m_guestInfo.cardId;
        card.lv = m_innerEtudeMainManager.m_guestInfo.cardLevel;
        card.intimacy = m_innerEtudeMainManager.m_guestInfo.intimacy;
        card.training = m_innerEtudeMainManager.m_guestInfo.specialtraining;
        card.skillLvStar = m_innerEtudeMainManager.m_guestInfo.starSkillLevel;
        card.skillLvAdlib = m_innerEtudeMainManager.m_guestInfo.adlibSkillLevel;

        // This card is the only entry in favorite.cards. Tapping it in the confirm dialog opens a
        // card detail dialog, created on first use and reused, which shows the same fields copied
        // above.
        _friendData.favorite.cards = new List<FriendData.Card>() {
            card
        };

        // Runs when the confirm dialog closes and reads m_dialogConfirm, which the CreateIn
        // callback below assigns; IsOk chooses between sending the request and going on as not
        // requested.
        var okFunc = new Action(()=>{
            /// フレンド申請が「はい」の場合
            if (m_dialogConfirm.IsOk)
            {
                /// 親密申請
                SysRequestFriend.Request(m_innerEtudeMainManager.m_guestInfo.playerId,
                    (statusCode) =>
                    {
                        // OK continues to the completion dialog. Each of the three named refusals
                        // shows its own error text and then continues as not requested. Any other
                        // status opens the network error dialog, and resultOrder is not called
                        // from here.
                        switch (statusCode)
                        {
                            /// 通信成功
                            case enStatusCode.OK:
                                /// オーダー、リザルト順番
                                resultOrder(OrderType.friendRequestEnd);
                                break;
                            /// エラー(なし)
                            case enStatusCode.PlayerNotFound:
                                /// エラー通知ダイアログ
                                m_errorDialog = UIDialogManager.CreateError(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2533), 
                                    () => {
                                        /// オーダー、リザルト順番
                                        resultOrder(OrderType.friendNotRequest);
                                    }, App.UI.Fore, "EtudeMain");

                                m_errorDialog.In();
                                break;
                            /// エラー(申請済み)
                            case enStatusCode.AlreadyFriendRequest:
                                /// エラー通知ダイアログ
                                m_errorDialog = UIDialogManager.CreateError(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2535), 
                                    () => {
                                        /// オーダー、リザルト順番
                                        resultOrder(OrderType.friendNotRequest);
                                    }, App.UI.Fore, "EtudeMain");

                                m_errorDialog.In();
                                break;
                            /// エラー(親密済み)
                            case enStatusCode.AlreadyFriend:
                                /// エラー通知ダイアログ
                                m_errorDialog = UIDialogManager.CreateError(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2534), 
                                    () => {
                                        /// オーダー、リザルト順番
                                        resultOrder(OrderType.friendNotRequest);
                                    }, App.UI.Fore, "EtudeMain");

                                m_errorDialog.In();
                                break;
                            default:
                                DialogNetworkError.OpenTop(statusCode);
                                break;
                        }
                    });
            }
            /// フレンド申請が「いいえ」の場合
            else
            {
                /// オーダー、リザルト順番
                resultOrder(OrderType.friendNotRequest);
            }
        });

        /// 親密確認ダイアログを作成
        FriendDialogConfirm.CreateIn(
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestMain, 957),
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestMain, 958), "EtudeMain", okFunc, ui =>
            {
                /// FriendDialogConfirmクラスをメンバ変数へ代入
                m_dialogConfirm = ui;

                /// FriendDialogConfirm初期化
                m_dialogConfirm.Init("EtudeMain", data =>
                {
                    /// UIDialogCardDetailプレハブがnullの時
                    if (m_dialogProfile == null)
                    {
                        /// プロフィールダイアログ作成
                        m_dialogProfile = UIDialogManager.CreateCardDetail(null, App.UI.Fore, "EtudeMain");
                    }

                    /// プロフィールダイアログ表示
                    m_dialogProfile.InOtherCard(
                        data.id,
                        data.lv,
                        data.intimacy,
                        data.training,
                        data.skillLvStar,
                        data.skillLvAdlib);
                });

                /// FriendDialogConfirm表示
                m_dialogConfirm.Setup(_friendData);
            });
    }

    /// <summary>
    /// 停止処理
    /// </summary>
    /// <param name="waitseconds">停止時間</param>
    /// <param name="action_">停止後に実行したい処理を渡す</param>
    private IEnumerator waitForSeconds(float waitseconds, Action action_)
    {
        // WaitForSeconds uses scaled game time; action_ is called once afterwards. This delays the
        // chance cut-in exit and the touch screen animation.
        yield return new WaitForSeconds(waitseconds);

        action_();
    }

    /// <summary>
    /// リンクスキルカットイン
    /// </summary>
    /// <returns>プログレス情報</returns>
    public IEnumerator SkillCutIn()
    {
        // Handles one, two or three panels; any other count, including zero, yields once and
        // leaves m_skillCutInFlag and m_linkSkillOffAction untouched.
        int m_linkSkillMaxCount = m_innerEtudeLinkSkillList.Length;

        // m_startDel runs before the first yield, so the flag is already true when StartCoroutine
        // returns control to onStart.
        var m_startDel = new Action(()=>{
            m_skillCutInFlag = true;
        });
        var m_finishDel = new Action(()=>{
            m_skillCutInFlag = false;
        });

        switch (m_linkSkillMaxCount)
        {
            case 1:
                // カットイン終了時の処理
                m_linkSkillOffAction = new Action(() =>
                {
                    m_etudeLinkSkillList[0].Off();
                    m_etudeLinkSkillTitle.Off();
                    m_finishDel();
                });

                // リンクスキル1
                m_startDel();
                m_etudeLinkSkillList[0].In();
                // リンクスキルカットインタイトル
                m_etudeLinkSkillTitle.In((_go) =>
                {
                    // オンにする
                    m_etudeLinkSkillTitle.On();
                });
                // One panel: In, a 1.5-second hold plus a 0.16-second gap, then Out, about 1.66
                // seconds after the start.
                yield return new WaitForSeconds(1.5f);
                // リンクスキル間の空白
                yield return new WaitForSeconds(0.16f);
                // リンクスキル1
                m_etudeLinkSkillList[0].Out();
                // リンクスキルカットインタイトル
                m_etudeLinkSkillTitle.Out((_go) =>
                {
                    // オフにする
                    m_etudeLinkSkillTitle.Off();
                    // m_skillCutInFlag clears only when the title's Out animation calls back, not
                    // when this coroutine ends.
                    m_finishDel();
                });

                yield return true;
                break;

            case 2:
                // カットイン終了時の処理
                m_linkSkillOffAction = new Action(() =>
                {
                    m_etudeLinkSkillList[0].Off();
                    m_etudeLinkSkillList[1].Off();
                    m_etudeLinkSkillTitle.Off();
                    m_finishDel();
                });

                // リンクスキル1
                m_startDel();
                m_etudeLinkSkillList[0].In();
                // リンクスキルカットインタイトル
                m_etudeLinkSkillTitle.In((_go) =>
                {
                    // オンにする
                    m_etudeLinkSkillTitle.On();
                });
                // リンクスキル間の空白
                yield return new WaitForSeconds(0.16f);

                // リンクスキル2
                m_etudeLinkSkillList[1].In();
                // Two panels enter 0.16 seconds apart, stay 1.5 seconds after the second one
                // enters, then leave together after another 0.16 seconds, about 1.82 seconds after
                // the start.
                yield return new WaitForSeconds(1.5f);
                // リンクスキル間の空白
                yield return new WaitForSeconds(0.16f);
                // リンクスキル1
                m_etudeLinkSkillList[0].Out();
                // リンクスキル2
                m_etudeLinkSkillList[1].Out();
                // リンクスキルカットインタイトル
                m_etudeLinkSkillTitle.Out((_go) =>
                {
                    // オフにする
                    m_etudeLinkSkillTitle.Off();
                    m_finishDel();
                });

                yield return true;
                break;

            case 3:
                // カットイン終了時の処理
                m_linkSkillOffAction = new Action(() =>
                {
                    m_etudeLinkSkillList[0].Off();
                    m_etudeLinkSkillList[1].Off();
                    m_etudeLinkSkillList[2].Off();
                    m_etudeLinkSkillTitle.Off();
                    m_finishDel();
                });

                // リンクスキル1
                m_startDel();
                m_etudeLinkSkillList[0].In();
                // リンクスキルカットインタイトル
                m_etudeLinkSkillTitle.In((_go) =>
                {
                    // オンにする
                    m_etudeLinkSkillTitle.On();
                });
                // リンクスキル間の空白
                yield return new WaitForSeconds(0.16f);

                // リンクスキル2
                m_etudeLinkSkillList[1].In();
                // リンクスキル間の空白
                yield return new WaitForSeconds(0.16f);

                // リンクスキル3
                m_etudeLinkSkillList[2].In();
                // Three panels enter at 0, 0.16 and 0.32 seconds, and all leave together at about
                // 1.98 seconds.
                yield return new WaitForSeconds(1.5f);
                // リンクスキル間の空白
                yield return new WaitForSeconds(0.16f);
                // リンクスキル1
                m_etudeLinkSkillList[0].Out();
                // リンクスキル2
                m_etudeLinkSkillList[1].Out();
                // リンクスキル3
                m_etudeLinkSkillList[2].Out();
                // リンクスキルカットインタイトル
                m_etudeLinkSkillTitle.Out((_go) =>
                {
                    // オフにする
                    m_etudeLinkSkillTitle.Off();
                    m_finishDel();
                });

                yield return true;
                break;

            default:
                // リンクスキルカットインなしの場合、なにもしない
                yield return true;
                break;
        }
    }

}
