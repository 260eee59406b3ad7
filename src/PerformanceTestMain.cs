/*
 * Runs a standalone theater performance test scene. Awake adds the performance managers to this
 * GameObject and an empty Procedure. Start fades the screen and runs Init, which waits for the
 * app-wide managers, loads data for theaterId and the Inspector character list, and wires the UI.
 * Resume runs once the fade-in completes, and Update ticks the Procedure each frame.
 */
using System;
using System.Collections;
using UnityEngine;

public class PerformanceTestMain : MonoBehaviour
{
    /// <summary>
    /// 観劇ID.
    /// </summary>
    [SerializeField]
    [Header("観劇ID")]
    private int theaterId;

    /// <summary>
    /// SDキャラクタ設定配列.
    /// </summary>
    [SerializeField]
    [Header("SDキャラクタ")]
    private Charactor[] m_charactors;

    [Serializable]
    public class Charactor
    {
        [Header("キャラクタID")]
        public int charactorId;
        [Header("SDバリエーションNo")]
        public int variationNo;
    }

    /// <summary>
    /// 観劇データマネージャー.
    /// </summary>
    private PerformanceDataManager m_manager;

    /// <summary>
    /// 演出モードで使用するUIのタグ名.
    /// </summary>
    private const string TagName = "Test";

    /// <summary>
    /// ステートマシン.
    /// </summary>
    private Procedure m_proc;

    /// <summary>
    /// 実行処理.
    /// </summary>
    private void Awake()
    {
        // マネージャーのセットアップ
        this.gameObject.AddComponent<PerformanceFluxManager>();
        this.gameObject.AddComponent<PerformanceTimeManager>();
        this.gameObject.AddComponent<AppUICollider>();

        // ステートマシンのセットアップ
        m_proc = new Procedure();
        m_proc.Func = null;
    }

    /// <summary>
    /// 実行処理.
    /// </summary>
    private void Start()
    {
        // The screen is faded before loading so setup is hidden until Init calls FadeOut with the
        // resume callback.
        AppFade.FadeOn();

        StartCoroutine(Init(() => {
            MonoSingleton<PerformanceFluxManager>.Instance.Resume();
        }));
    }

    /// <summary>
    /// 初期化処理.
    /// </summary>
    /// <returns>処理を中断するコルーチン</returns>
    /// <param name="finish_">終了時に呼び出すコールバック</param>
    private IEnumerator Init(Action finish_)
    {
        // 演出モードで使用する各マネージャーの生成を待つ
        while (MonoSingleton<AppUIManager>.Instance == null) { yield return false; }
        // Unity treats yield return false as an ordinary value and resumes next frame, so each
        // loop polls once per frame; if a manager never appears, Init never finishes and the
        // screen stays faded.
        while (MonoSingleton<AppPanelManager>.Instance == null) { yield return false; }
        while (MonoSingleton<AppCameraManager>.Instance == null) { yield return false; }
        while (MonoSingleton<AppResourceManager>.Instance == null) { yield return false; }
        while (MonoSingleton<AppCueSheetManager>.Instance == null) { yield return false; }
        while (MonoSingleton<AppSaveDataManager>.Instance == null) { yield return false; }

        // データ管理クラスの初期化
        m_manager = new PerformanceDataManager(theaterId, m_charactors, this.gameObject, TagName);
        // initUIEvent below reads m_manager.Load.Main.Ui, so it runs only after this whole Setting
        // coroutine has finished.
        yield return StartCoroutine(m_manager.Load.Setting());

        // UIのイベント設定
        initUIEvent();

        // 開始時に一度流す
        MonoSingleton<PerformanceFluxManager>.Instance.Play(() => {});
        // Play followed at once by Pause leaves playback stopped at the start; the Resume passed
        // in from Start restarts it after the fade-in.
        MonoSingleton<PerformanceFluxManager>.Instance.Pause();

        // 準備が整ったらフェードイン
        AppFade.FadeOut(finish_);
    }

    /// <summary>
    /// UIのイベント処理.
    /// </summary>
    private void initUIEvent()
    {
        // 演出モード用の当たり判定を生成
        MonoSingleton<AppUICollider>.Instance.Create(TagName);

        // 曲の演出時間が設定された時に全体の時間表記を更新
        MonoSingleton<PerformanceFluxManager>.Instance.SetPerformanceTimeEvent(MonoSingleton<PerformanceTimeManager>.Instance.SetLength);
        MonoSingleton<PerformanceTimeManager>.Instance.TargetLabel(m_manager.Load.Main.Ui.top.time.label);

        // UIアウト時の処理
        var uiOut = new Action(() => {
            // 時間経過を表記に反映
            MonoSingleton<PerformanceTimeManager>.Instance.UIUpdate(MonoSingleton<PerformanceFluxManager>.Instance.CurrentTime);

            // 演出再生が終了したらUIアウト
            if (MonoSingleton<PerformanceFluxManager>.Instance.IsShowFinished)
            {
                m_manager.Load.Main.Ui.Out(null);
                m_proc.Func = null;
            }
        });

        // UIイン時の処理
        var uiIn = new Action(() => {
            // スタートタップが開始されているのならUIインモーションを流しておく
            if (MonoSingleton<PerformanceFluxManager>.Instance.IsShowPlaying)
            {
                m_manager.Load.Main.Ui.In(null);
                m_proc.Func = uiOut;
            }
        });
        // The Procedure starts in uiIn, switches to uiOut once playback is running and clears Func
        // once playback has finished, so the In and Out motions each fire once.
        m_proc.Func = uiIn;
    }

    /// <summary>
    /// 更新処理.
    /// </summary>
    private void Update()
    {
        m_proc.Update();
    }
}
