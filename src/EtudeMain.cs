/*
 * Drives the auto-performance gauge screen. OnInit splits the player's gauge value into a right
 * part capped at the clear point and a left overflow part, initializes the gauge and button
 * children, and picks the bonus handler for the step index. SetGaugeEnemy and SetGaugeMySelf
 * animate the fills through the shared setGauge coroutine, which lerps over m_gaugeTime and
 * reports each frame to the threshold and full-gauge handlers. m_overActStep counts the thresholds
 * already passed and is shared by the animated path and by SetSkipGuage, which jumps the gauges to
 * their final state. OnInit must finish before the gauge methods run, since they read the fields
 * it fills.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//------------------------------------------------------------------------------
//
// EtudeMain.cs
// オート演舞のメインクラスです.
//
//2016/09/13
//------------------------------------------------------------------------------
/// <summary>
/// オート演舞UIのメインクラスです
/// </summary>
public class EtudeMain : MonoBehaviour
{
    #region フィールド

    /// <summary>
    /// ボタン設定
    /// </summary>
    [SerializeField]
    EtudeCtrlBtnSet m_ctrlBtnSet;

    /// <summary>
    /// ゲージ
    /// </summary>
    [SerializeField]
    EtudeCtrlGauge m_ctrlGauge;

    /// <summary>
    /// リンクバルーン
    /// </summary>
    [SerializeField]
    GameObject m_linkBalloon;

    /// <summary>
    /// ゲージの基準時間
    /// </summary>
    protected float m_gaugeTime = 2f;

    /// <summary>
    /// ゲージ時間の追加数値
    /// </summary>
    protected float m_addGaugeTime = 0.5f;

    /// <summary>
    /// ゲージ時間の総計
    /// </summary>
    protected float m_maxGaugeTime = 5.5f;

    /// <summary>
    /// 条件達成数
    /// </summary>
    int m_overActStep;

    /// <summary>
    /// 敵側ゲージのコルーチン
    /// </summary>
    Coroutine m_gaugeEnemy;

    /// <summary>
    /// 自身側右ゲージのコルーチン
    /// </summary>
    Coroutine m_gaugeMySelfRight;

    /// <summary>
    /// 自身側左ゲージのコルーチン
    /// </summary>
    Coroutine m_gaugeMySelfLeft;

    /// <summary>
    /// 自身側右ゲージの値
    /// </summary>
    long m_gaugeRight;

    /// <summary>
    /// 自身側右ゲージの最大値
    /// </summary>
    long m_gaugeRightMaxPoint;

    /// <summary>
    /// 自身側左ゲージの値
    /// </summary>
    long m_gaugeLeft;

    /// <summary>
    /// 自身側左ゲージの最大値
    /// </summary>
    long m_gaugeLeftMaxPoint;

    /// <summary>
    /// 条件発生時のActionハンドラ
    /// </summary>
    System.Action<int> m_overActStepAction;

    /// <summary>
    /// オート演舞のキャンバス、内部に持っているパラメータ
    /// </summary>
    InnerEtudeMain m_innerEtudeMain;

    #endregion フィールド

    #region プロパティ

    //リンクバルーンのゲームオブジェクト
    public GameObject LinkBalloon { get { return m_linkBalloon; } }

    #endregion プロパティ

    #region メソッド

    /// <summary>
    /// コルーチン
    /// </summary>
    /// <returns>The init.</returns>
    public IEnumerator OnInit(InnerEtudeMain innerEtudeMain)
    {
        // Example: m_gauge 1300, m_needClearPoint 1000 and m_gaugeMaxPoint 2000 give a right gauge
        // of 1000/1000 and a left gauge of 300 out of 1000. An m_gauge of 3500 would give a left
        // gauge of 2500, which is clamped to 1000 below.
        this.m_innerEtudeMain = innerEtudeMain;
        //自身側右の現在値
        this.m_gaugeRight = this.m_innerEtudeMain.m_gauge;
        //自身側右の最大値
        this.m_gaugeRightMaxPoint = this.m_innerEtudeMain.m_needClearPoint;
        //自身側左の現在値
        m_gaugeLeft = 0;
        //自身側左の最大値
        this.m_gaugeLeftMaxPoint = this.m_innerEtudeMain.m_gaugeMaxPoint - this.m_innerEtudeMain.m_needClearPoint;
        //右ゲージがクリア値を超えているときは、超えた分を左ゲージにのりうつす
        if (this.m_gaugeRight > this.m_innerEtudeMain.m_needClearPoint) {
            this.m_gaugeLeft = this.m_gaugeRight - this.m_innerEtudeMain.m_needClearPoint;
            this.m_gaugeRight = this.m_innerEtudeMain.m_needClearPoint;
        }
        //左ゲージ最大値超過対策
        if (this.m_gaugeLeft > this.m_gaugeLeftMaxPoint) {
            m_gaugeLeft = this.m_gaugeLeftMaxPoint;
        }

        //ゲージのOnInitメソッド
        IEnumerator gaugeInit = m_ctrlGauge.OnInit(this.m_innerEtudeMain);
        // The gauge init is stepped by hand and each value is re-yielded, so it runs inside this
        // coroutine and finishes before the button set starts its own init.
        while (gaugeInit.MoveNext()) {
            yield return gaugeInit.Current;
        }
        //ボタンのOnInitメソッド
        IEnumerator btnSetInit = m_ctrlBtnSet.OnInit();
        while (btnSetInit.MoveNext()) {
            yield return btnSetInit.Current;
        }

        // Chooses what m_overActStepAction shows when a threshold is passed. Step index 1, or any
        // unlisted value, shows Bonus05 every time. Index 2 shows Bonus06 for the second threshold
        // and Bonus03 otherwise. Index 3 shows Bonus05 for the second, Bonus07 for the third and
        // Bonus02 otherwise.
        switch (this.m_innerEtudeMain.m_stepIndex) {
        case 1:
        default:
            m_overActStepAction = (step) => {
                GameObject obj = AppUIManager.CreateInstancePanel("Prefab/UI/EtudeMain/EtudeMain_Bonus05.prefab", "EtudeMain");
                EtudeMainBonus bonus = obj.GetComponent<EtudeMainBonus>();
                bonus.In();
            };
            break;
        case 2:
            m_overActStepAction = (step) => {
                switch (step) {
                case 0:
                default:
                    GameObject obj03 = AppUIManager.CreateInstancePanel("Prefab/UI/EtudeMain/EtudeMain_Bonus03.prefab", "EtudeMain");
                    EtudeMainBonus bonus03 = obj03.GetComponent<EtudeMainBonus>();
                    bonus03.In();
                    break;
                case 1:
                    GameObject obj06 = AppUIManager.CreateInstancePanel("Prefab/UI/EtudeMain/EtudeMain_Bonus06.prefab", "EtudeMain");
                    EtudeMainBonus bonus06 = obj06.GetComponent<EtudeMainBonus>();
                    bonus06.In();
                    break;
                }
            };
            break;
        case 3:
            m_overActStepAction = (step) => {
                // Reads the field rather than the parameter; gaugeStep passes m_overActStep, so
                // both hold the same value at call time.
                switch (m_overActStep) {
                case 0:
                default:
                    GameObject obj02 = AppUIManager.CreateInstancePanel("Prefab/UI/EtudeMain/EtudeMain_Bonus02.prefab", "EtudeMain");
                    EtudeMainBonus bonus02 = obj02.GetComponent<EtudeMainBonus>();
                    bonus02.In();
                    break;
                case 1:
                    GameObject obj05 = AppUIManager.CreateInstancePanel("Prefab/UI/EtudeMain/EtudeMain_Bonus05.prefab", "EtudeMain");
                    EtudeMainBonus bonus05 = obj05.GetComponent<EtudeMainBonus>();
                    bonus05.In();
                    break;
                case 2:
                    GameObject obj07 = AppUIManager.CreateInstancePanel("Prefab/UI/EtudeMain/EtudeMain_Bonus07.prefab", "EtudeMain");
                    EtudeMainBonus bonus07 = obj07.GetComponent<EtudeMainBonus>();
                    bonus07.In();
                    break;
                }
            };
            break;
        }

        yield return true;
    }

    /// <summary>
    /// この画面からは勝手にアニメーションが生えなくなってます
    /// </summary>
    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        // The finish and update callbacks go only to the gauge; the button set's animation is
        // started without them.
        this.m_ctrlGauge.In(finishDel, updateDel);
        this.m_ctrlBtnSet.In();
    }

    /// <summary>
    /// この画面からは勝手にアニメーションが生えなくなってます
    /// </summary>
    public void On(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        this.m_ctrlGauge.On(finishDel, updateDel);
        this.m_ctrlBtnSet.On();
    }

    /// <summary>
    /// クリック処理の設定
    /// </summary>
    public void SetClick(System.Action action)
    {
        this.m_ctrlBtnSet.SetClick(action);
    }

    /// <summary>
    /// 演出スキップボタンをオフにするメソッド
    /// </summary>
    public void SkipButtonOff()
    {
        this.m_ctrlBtnSet.Off();
    }

    /// <summary>
    /// リードとゲストのアイコンを切り替えるメソッド
    /// </summary>
    public void SetActiveIcon(bool enableLead,bool enableGuest)
    {
        this.m_ctrlGauge.SetActiveIcon(enableLead, enableGuest);
    }

    /// <summary>
    /// 敵側ゲージのコルーチン
    /// 単純処理
    /// </summary>
    public IEnumerator SetGaugeEnemy()
    {
        // The one-second pause comes before the fill starts. setGauge is then given 1 of 1, so the
        // enemy bar goes from ratio 0 to 1 over the current m_gaugeTime, with no threshold or
        // full-gauge callbacks.
        yield return new WaitForSeconds(1.0f);

        m_gaugeEnemy = this.StartCoroutine(
            setGauge(
                1,         
                1,         
                this.m_ctrlGauge.SetGaugeEnemy
            )
        );

        // Yielding the Coroutine handle waits until the fill has finished.
        yield return m_gaugeEnemy;
    }

    /// <summary>
    /// 自身側ゲージの左右コルーチン
    /// 単純処理
    /// </summary>
    public IEnumerator SetGaugeMySelf()
    {
        yield return new WaitForSeconds(1.0f);

        // Reset so that thresholds are counted and shown again from the first one.
        m_overActStep = 0;

        float gaugeTimeResult = 0;
        float gaugeTimeTotal = 0;

        if ( this.m_gaugeLeft > 0) {
            int gaugeTimeCount = 0;

            // Counts the thresholds in m_overActList that m_gauge reaches, stopping at the first
            // one it does not reach, so the list is read as ascending.
            for (int numAct = this.m_innerEtudeMain.m_overActList.Length, addCount = 0; addCount < numAct; addCount++) {
                if ( this.m_innerEtudeMain.m_gauge < this.m_innerEtudeMain.m_overActList[addCount]) {
                    break;
                }
                if ( this.m_innerEtudeMain.m_gauge >= this.m_innerEtudeMain.m_overActList[addCount]) {
                    gaugeTimeCount = gaugeTimeCount + 1;
                }
            }

            //追加された条件数に応じて加算。
            gaugeTimeTotal = this.m_gaugeTime + gaugeTimeCount * this.m_addGaugeTime;
        }

        // Splits the fixed total time between the two fills. With the default field values and no
        // overflow, the right fill takes all 5.5 seconds. With overflow and two thresholds
        // reached, the left fill gets 2 + 2 × 0.5 = 3 seconds and the right gets 5.5 − 3 = 2.5.
        gaugeTimeResult = this.m_maxGaugeTime - gaugeTimeTotal;
        this.m_gaugeTime = gaugeTimeResult;

        // The right fill's full action, the win animation, runs only when m_gaugeRight equals its
        // maximum. OnInit sets that whenever m_gauge reaches the clear point.
        m_gaugeMySelfRight = this.StartCoroutine(
            setGauge(
                this.m_gaugeRight,
                this.m_gaugeRightMaxPoint,
                this.m_ctrlGauge.SetGaugeMySelf01,
                this.m_ctrlGauge.AnimationGaugeWin
            )
        );
        yield return m_gaugeMySelfRight;

        if (this.m_gaugeLeft > 0) {
            //ゲージエフェクトが上がるまでのタメ
            this.m_gaugeTime = gaugeTimeTotal;
            // The bloom animation plays after the right fill has ended. The left fill then runs
            // for the left share of time restored just above, sending each frame's value to
            // gaugeStep and calling gaugeMaxAction when the overflow reaches its maximum.
            this.m_ctrlGauge.AnimationMankaiGauge();
            //1回目のアニメ再生
            m_gaugeMySelfLeft = this.StartCoroutine(
                setGauge(
                    this.m_gaugeLeft,
                    this.m_gaugeLeftMaxPoint,
                    this.m_ctrlGauge.SetGaugeMySelf02,
                    this.gaugeMaxAction,
                    gaugeStep
                )
            );
            yield return m_gaugeMySelfLeft;
            yield return true;
        }
    }

    /// <summary>
    /// 敵側ゲージのコルーチン停止
    /// </summary>
    public void StopGaugeEnemy()
    {
        // The handle is set only after SetGaugeEnemy's one-second delay, so a stop before a fill
        // has started does nothing.
        App.Log("m_gaugeEnemy is " + (this.m_gaugeEnemy != null));

        if (this.m_gaugeEnemy != null) {
            this.StopCoroutine(this.m_gaugeEnemy);
        }
    }

    /// <summary>
    /// 自身側ゲージの左右コルーチン停止
    /// </summary>
    public void StopGaugeMySelf()
    {
        // Only the inner fill coroutines are stopped; each handle is null until its fill has been
        // started.
        if (this.m_gaugeMySelfRight != null) {
            this.StopCoroutine(this.m_gaugeMySelfRight);
        }
        if (this.m_gaugeMySelfLeft != null) {
            this.StopCoroutine(this.m_gaugeMySelfLeft);
        }
    }

    /// <summary>
    /// テキストスキップゲージのセットメソッド
    /// </summary>
    public void SetTapSkipGuage()
    {
        // A ratio of 1 shows the enemy bar full at once.
        this.m_ctrlGauge.SetGaugeEnemy(1);
    }

    /// <summary>
    /// スキップゲージのセットメソッド
    /// </summary>
    public void SetSkipGuage()
    {
        // Shows the final state without animation; for example, a right gauge of 750 out of 1000
        // gives a ratio of 0.75.
        float gaugeRightRatio = this.m_gaugeRight / (float)this.m_gaugeRightMaxPoint;

        //敵側ゲージ
        this.m_ctrlGauge.SetGaugeEnemy(1);
        //リード側ゲージ右
        this.m_ctrlGauge.SetGaugeMySelf01(gaugeRightRatio);

        if (this.m_gaugeLeft > 0) {
            float gaugeLeftRatio = this.m_gaugeLeft / (float)this.m_gaugeLeftMaxPoint;
            //リード側ゲージ開花ゲージ
            this.m_ctrlGauge.SetGaugeMySelf02(gaugeLeftRatio);
            //ゲージ開花のアニメ
            this.m_ctrlGauge.AnimationMankaiGauge();
            //ゲージ条件クリアの通知
            this.gaugeStepAction(
                m_innerEtudeMain.m_gauge,
                () => {
                    // Runs once for each threshold from m_overActStep on that m_gauge reaches, so
                    // steps already shown during the animated fill are not repeated. Unlike in
                    // gaugeStep, m_gauge is already the whole value, so no clear point is added.
                    this.m_ctrlGauge.AnimationGaugeStepOn(this.m_innerEtudeMain.m_stepIndex, m_overActStep);
                }
            );
            //ゲージ満タンの状態を再現
            if (m_innerEtudeMain.m_gauge >= m_innerEtudeMain.m_gaugeMaxPoint) {
                // The full-gauge state is shown only when the total reaches m_gaugeMaxPoint.
                m_ctrlGauge.AnimationGaugeFullOn();
            }
        }
    }

    /// <summary>
    /// ゲージマックスのアクションハンドラ
    /// </summary>
    void gaugeMaxAction()
    {
        // Spawns the max bonus panel, starts the full-gauge animation, then plays the bonus.
        // setGauge calls this at most once per fill, because the left value never exceeds its
        // maximum and the loop ends on the frame that maximum is reached.
        GameObject obj = AppUIManager.CreateInstancePanel("Prefab/UI/EtudeMain/EtudeMain_BonusMax.prefab", "EtudeMain");
        EtudeMainBonus bonus = obj.GetComponent<EtudeMainBonus>();

        this.m_ctrlGauge.AnimationGaugeFullIn();
        bonus.In();
    }

    /// <summary>
    /// 条件発生のアクションハンドラ
    /// </summary>
    /// <param name="gaugeValue">Gauge value.</param>
    void gaugeStep(float gaugeValue)
    {
        //0になってると見栄えが悪いので、オートの最大値を一律で加えておく事で回避。
        gaugeValue += this.m_innerEtudeMain.m_needClearPoint;

        // Example: a clear point of 1000 and a left value of 250 give 1250. With thresholds {1200,
        // 1500}, the first threshold fires this action once with m_overActStep 0, which starts
        // m_iEnumerator, plays the step-in animation and shows that step's bonus.
        this.gaugeStepAction(
            gaugeValue,
            () => {
                if (m_overActStep == 0) {
                    this.StartCoroutine(this.m_innerEtudeMain.m_iEnumerator);
                }
                this.m_ctrlGauge.AnimationGaugeStepIn(this.m_innerEtudeMain.m_stepIndex, m_overActStep);
                m_overActStepAction(m_overActStep);
            }
        );
    }

    /// <summary>
    /// 条件発生のチェック
    /// 通過時アクションを実行
    /// </summary>
    /// <param name="gaugeValue">Gauge value.</param>
    /// <param name="action">Action.</param>
    void gaugeStepAction(float gaugeValue, System.Action action)
    {
        //条件判定数
        int numAct = this.m_innerEtudeMain.m_overActList.Length;

        // Starts at m_overActStep so each threshold fires only once across frames. The loop stops
        // at the first value not yet reached, so the thresholds are read as ascending.
        for (int step = m_overActStep; step < numAct; step++) {
            //条件値で現在値が下回った場合ループを抜ける
            if (gaugeValue < this.m_innerEtudeMain.m_overActList[step]) {
                break;
            }
            //条件値で現在値が上回っている場合アクション再生
            if (gaugeValue >= this.m_innerEtudeMain.m_overActList[step]) {
                action();
                // The increment comes after the action, so the action sees the zero-based index of
                // the threshold being passed.
                m_overActStep = m_overActStep + 1;
            }
        }
    }

    /// <summary>
    /// ゲージのコルーチン
    /// </summary>
    /// <param name="gauge">Gauge.</param>
    /// <param name="gaugeMax">Gauge max.</param>
    /// <param name="gaugeSetAction">Gauge set action.</param>
    /// <param name="gaugeMaxAction">Gauge max action.</param>
    /// <param name="gaugeStepAction">Gauge step action.</param>
    IEnumerator setGauge(
        long gauge,
        long gaugeMax,
        System.Action<float> gaugeSetAction,
        System.Action gaugeMaxAction = null,
        System.Action<float> gaugeStepAction = null)
    {
        float currentTime = 0;
        float applyGauge = 0;

        App.Log("m_gaugeTime is " + this.m_gaugeTime);

        // watchDog counts loop passes; the sound effect plays on every other frame, starting with
        // the first.
        int watchDog = 0;
        while (true) {
            if (watchDog % 2 == 0) {
                this.m_innerEtudeMain.m_appCueSheetSe.playSe("se_Etude05", -10, null);
            }
            watchDog = watchDog + 1;

            //経過時間
            currentTime = Mathf.Min(currentTime + Time.deltaTime, this.m_gaugeTime);
            //現在のゲージ量を取得
            applyGauge = Mathf.Lerp(0, gauge, currentTime / this.m_gaugeTime);
            // currentTime is clamped to m_gaugeTime, so the last frame lands exactly on gauge and
            // the loop ends. For example, a gauge of 600 out of 1000 filled over 2 seconds is at
            // 150 after 0.5 seconds, a ratio of 0.15.
            gaugeSetAction(applyGauge / gaugeMax);

            //ゲージを上げて条件をクリアしていくアクション
            if (gaugeStepAction != null) {
                gaugeStepAction(applyGauge);
            }
            //ゲージを上げて満タンになったアクション
            if (applyGauge >= gaugeMax && gaugeMaxAction != null) {
                gaugeMaxAction();
            }
            //ゲージを上げきったらループを抜ける
            if (applyGauge >= gauge) {
                break;
            }

            // Yields once per frame; the yielded value itself is not used by the coroutine runner.
            yield return false;
        }
    }

    #endregion メソッド

    #region クラス定義

    /// <summary>
    /// innerEtudeMainクラスのパラメータ
    /// </summary>
    public class InnerEtudeMain
    {
        /// <summary>
        /// ライバルの名前
        /// </summary>
        public string m_rivalName;
        /// <summary>
        /// 自身のマンカイ名
        /// </summary>
        public string m_mankaiName;
        /// <summary>
        /// ゲージの値
        /// </summary>
        public long m_gauge;
        /// <summary>
        /// ゲージの最大値
        /// </summary>
        public uint m_gaugeMaxPoint;
        /// <summary>
        /// クリアに必要なポイント
        /// </summary>
        public uint m_needClearPoint;
        /// <summary>
        /// ゲージの段階インデックス
        /// </summary>
        public int m_stepIndex;
        /// <summary>
        /// 条件クリアの数値を保管する所
        /// </summary>
        public int[] m_overActList;
        /// <summary>
        /// 最初の条件達成時に開始するコルーチン
        /// </summary>
        public IEnumerator m_iEnumerator;
        /// <summary>
        /// SEのキューシート
        /// </summary>
        public AppCueSheet m_appCueSheetSe;
    }

    #endregion クラス定義
}
