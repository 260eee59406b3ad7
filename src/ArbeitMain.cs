using System;
using System.Collections;
using UnityEngine;
using PrideRia;

/// <summary>
/// アルバイトメイン
/// Spot selection and one play session: onAwake sets up the parts, onStart shows them. The spot
/// is the map's (a jump button moves the map there). The start button runs the registered start
/// (the tutorial registers its own), and SetProcFuncInGameInit readies the spot, plays until the
/// timer ends, sends the result and shows it.
/// </summary>
public class ArbeitMain : MonoBehaviour
{
    [Serializable]
    public class UI
    {
        public ArbeitMainTitle title;
        public ArbeitMainSpotInfo spotInfo;
        public ArbeitMainJumpBtn jumpBtn;
        public ArbeitMainScore score;
        public ArbeitMainBalloon balloon;
        public GameObject tapLink;
    }

    [SerializeField]
    private UI m_ui;

    private ArbeitMapMain m_map;
    private ArbeitTutorialMain m_tutorial;
    private Action m_btnStart;
    private Procedure m_proc = new Procedure();

    public UI Ui { get { return m_ui; } }

    private int m_dispSpotId;

    /// 選択中のスポット (マップの現在地)
    public int SpotId { get { return m_map.SpotId; } }

    public void onAwake(ArbeitMapMain map_)
    {
        m_map = map_;
        // This is the default start action. The tutorial may replace it through RegitBtnStart
        // before the button is pressed.
        m_btnStart = startInGame;
        m_ui.title.SetTitle(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitMain, 1402));
        m_ui.title.SetTitleScroll(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitMain, 1403));
        m_ui.title.btnBack.AddEventClick(() => { AppSceneManager.Next(AppScreen.ScreenType.Arbeit_Top); });
        m_ui.jumpBtn.Regist((int spotId_) => { m_map.SetSpotJump(spotId_); });
        m_ui.jumpBtn.SetActives();
        m_ui.spotInfo.SetPossibleTime(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitMain, 108));
        m_ui.spotInfo.SetBtnName(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitMain, 107));
        // The lambda reads m_btnStart at click time, so a later RegitBtnStart takes effect without
        // registering the click again.
        m_ui.spotInfo.btnStart.AddEventClick(() => { m_btnStart(); });
        // This fills m_dispSpotId before selectUpdate runs, so no spot-change sound plays on the
        // first frame.
        dispSpot();

        // m_tutorial stays null outside the tutorial, and onStart and showResult both check for
        // that.
        if (ArbeitTutorialMain.IsTutorial())
        {
            m_tutorial = new ArbeitTutorialMain(this);
        }
    }

    /// <summary>
    /// 画面の表示開始
    /// </summary>
    public void onStart()
    {
        m_ui.title.In();
        StartCoroutine(m_ui.title.ScrollAnimation());
        m_ui.jumpBtn.In();
        m_ui.spotInfo.In(() =>
        {
            // The collider is released only once the spot panel has finished coming in.
            // startInGame turns it on again.
            AppUICollider.Off(1);
            if (m_tutorial != null)
            {
                m_tutorial.onStart();
            }
        });
        // Spot polling starts only after the parts have been told to come in.
        m_proc.Func = selectUpdate;
    }

    /// <summary>
    /// 開始ボタンの処理を登録
    /// </summary>
    public void RegitBtnStart(Action btnStart_)
    {
        m_btnStart = btnStart_;
    }

    /// <summary>
    /// インゲームの準備から始める
    /// </summary>
    public void SetProcFuncInGameInit()
    {
        m_proc.Func = inGameInit;
    }

    private void Update()
    {
        // Phases are switched by swapping Func: selectUpdate, then inGameInit once, then
        // inGameUpdate until the timer ends.
        m_proc.Update();
    }

    private void dispSpot()
    {
        m_dispSpotId = SpotId;
        m_ui.spotInfo.SpotChange(m_dispSpotId);
        m_ui.jumpBtn.Control(m_dispSpotId);
    }

    private void selectUpdate()
    {
        // The map's spot changes by flick or jump; the panel follows it.
        if (m_dispSpotId != SpotId)
        {
            ArbeitSoundManager.Instance.SE.PlayDispSpot();
            dispSpot();
        }
        m_ui.spotInfo.UpdateTime(SpotId);
    }

    private void startInGame()
    {
        MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();
        AppUICollider.On();
        // On success SetProcFuncInGameInit moves to the in-game phase. On error only the collider
        // is released, so a spot can be chosen again.
        MonoSingleton<ArbeitManager>.Instance.ConnectInGameStart(SpotId, SetProcFuncInGameInit, (int errorCode_) =>
        {
            AppUICollider.Off(1);
        });
    }

    private void inGameInit()
    {
        // Func is cleared first so the init runs only once. ready sets inGameUpdate after the
        // start belt.
        m_proc.Func = null;
        m_ui.title.Out();
        m_ui.jumpBtn.Out();
        m_ui.spotInfo.Out();
        StartCoroutine(ready());
    }

    private IEnumerator ready()
    {
        var scene = AppScene<AppSceneArbeit>.Instance;
        // This runs before InGame.Ready, which is given the same SpotId.
        ArbeitDataManager.Instance.Change(SpotId);
        yield return StartCoroutine(scene.InGame.Ready(SpotId, () =>
        {
            m_ui.score.Init();
            m_ui.score.In();
        }));
        m_ui.balloon.SetTalkStart();
        m_ui.balloon.In();
        ArbeitSoundManager.Instance.Voice.PlayStart();
        ArbeitSoundManager.Instance.SE.PlayGameStart();
        scene.BeltStart.Active(true);
        scene.BeltStart.InOut(() =>
        {
            m_ui.balloon.Out();
            scene.BeltStart.Active(false);
            // Touches are accepted only after the start belt. The timer starts with inGameUpdate
            // on the same callback.
            scene.TouchScreen.SetActive(true);
            AppUICollider.Off(1);
            ArbeitSoundManager.Instance.BGM.PlayGameBGM();
            m_proc.Func = inGameUpdate;
        });
    }

    private void inGameUpdate()
    {
        var inGame = AppScene<AppSceneArbeit>.Instance.InGame;
        inGame.TimeUpdate(Time.deltaTime);
        m_ui.score.time.SetTime(inGame.Time.RemainTime);
        m_ui.score.SetCoin(inGame.Get.coin);
        m_ui.score.SetItem(inGame.Get.item);
        if (inGame.Time.IsEnd)
        {
            // Func is cleared before inGameEnd so the end sequence runs once, although Update
            // keeps calling.
            m_proc.Func = null;
            inGameEnd();
        }
    }

    private void inGameEnd()
    {
        var scene = AppScene<AppSceneArbeit>.Instance;
        // The collider stays on through the finish belt and the end request. showResult or the
        // last callback releases it.
        AppUICollider.On();
        scene.TouchScreen.SetActive(false);
        scene.InGame.EndTapItems();
        scene.InGame.End();
        ArbeitSoundManager.Instance.BGM.StopGameBGM();
        m_ui.balloon.SetTalkEnd();
        m_ui.balloon.In();
        ArbeitSoundManager.Instance.Voice.PlayEnd();
        ArbeitSoundManager.Instance.SE.PlayGameEnd();
        scene.BeltFinish.Active(true);
        scene.BeltFinish.InOut(() =>
        {
            scene.BeltFinish.Active(false);
            // The error callback does nothing. The last callback releases the collider and returns
            // to Arbeit_Top.
            MonoSingleton<ArbeitManager>.Instance.ConnectInGameEnd(SpotId, showResult, (int errorCode_) => { }, () =>
            {
                AppUICollider.Off(1);
                AppSceneManager.Next(AppScreen.ScreenType.Arbeit_Top);
            });
        });
    }

    private void showResult()
    {
        var scene = AppScene<AppSceneArbeit>.Instance;
        var manager = MonoSingleton<ArbeitManager>.Instance;
        // This runs before the result panel is built from the manager's coin and drop values.
        ArbeitDataManager.Instance.DataUpdate(SpotId);
        m_ui.score.Out();
        m_ui.balloon.Out();
        AppUICollider.Off(1);
        ArbeitSoundManager.Instance.BGM.PlayResult();
        scene.Result.SetCoin(manager.PrevCoin(), manager.TotalCoin(), manager.GetCoin())
            .SetGetItem(manager.GetDropItemList(), AppSceneArbeit.TagName)
            .Run(() =>
            {
                // In the tutorial, End takes over instead of the move to Arbeit_Top.
                if (m_tutorial != null)
                {
                    m_tutorial.End();
                    return;
                }
                AppSceneManager.Next(AppScreen.ScreenType.Arbeit_Top);
            });
    }
}
