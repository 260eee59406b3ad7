/*
 * Shows a ring of spots around an anchor object that the player rotates about the Z axis by
 * dragging or flicking. Only the centred spot and one neighbour on each side are kept active. Each
 * time the anchor turns a whole 30-degree interval, the layout is rebuilt around the next spot and
 * the anchor is reset to the leftover angle, so the ring can turn past any number of spots. The
 * nested FlickData turns a flick into a decaying per-frame rotation, which MoveUpdate applies each
 * frame before it re-checks the spot. CreateAreaMap must finish before the other members are used,
 * because it allocates the spot arrays, the flick state and the background.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

/// <summary>
/// アルバイトシーン表示クラス
/// </summary>
public class ArbeitMapMain : MonoBehaviour
{
    /// <summary>
    /// Rotating linkArea about Z moves everything that CreateAreaMap instantiated against it, and
    /// EulerAngle is the value areaScrollMoveUpdate reads back each frame.
    /// </summary>
    [Serializable]
    public class UI : AnimatorObject
    {
        // キャラクター
        public ArbeitMapMainCharactor charactor;
        // 観客
        public ArbeitMapMainAudience audience;
        
        public GameObject linkArea;
        public GameObject linkObj;

        /// <summary>
        /// 現在の移動回転
        /// </summary>
        public float EulerAngle
        {
            // Unity reports local Euler angles in the range 0 to 360, so a small backward turn
            // reads as about 359; rotationAngle turns that into a signed value.
            get { return this.linkArea.transform.localEulerAngles.z; }
        }

        /// <summary>
        /// 移動回転追加
        /// </summary>
        /// <param name="add_">追加ベクトル</param>
        public void MoveAdd(float add_)
        {
            // Builds a new rotation from the current local Z plus the delta, keeping only the Z
            // axis. For example, a Z of 350 plus 20 gives AngleAxis(370), which reads back as 10.
            this.linkArea.transform.rotation = Quaternion.AngleAxis(
                this.linkArea.transform.localEulerAngles.z + add_, Vector3.forward);
        }

        /// <summary>
        /// 移動回転設定
        /// </summary>
        /// <param name="angle_">回転角度</param>
        public void MoveSet(float angle_)
        {
            // Sets an absolute angle, used by areaScrollMove to clear the anchor and then restore
            // the leftover part of an interval.
            this.linkArea.transform.rotation = Quaternion.AngleAxis(angle_, Vector3.forward);
        }
    }

    /// <summary>
    /// Plays the named Map_In, Map_Out and Map_On clips and forwards the end of a clip to a single
    /// stored delegate. The delegate that runs is whatever m_finishDel holds when the clip ends,
    /// since each call overwrites it.
    /// </summary>
    [Serializable]
    public class AnimatorObject
    {
        // アニメーター
        [SerializeField]
        private Animator m_anime = null;
        // アニメーターアクセスツール
        private AnimatorHelper m_animeHelper;
        // アニメーション終了時にコールするデリゲート
        private Action m_finishDel;

        /// <summary>
        /// アニメーター
        /// </summary>
        public AnimatorHelper Anime
        {
            get
            {
                // The helper is created on first access and cached, so m_anime must be assigned
                // before Anime is first read.
                if (this.m_animeHelper == null)
                {
                    this.m_animeHelper = AnimatorHelper.Get(this.m_anime);
                }
                return this.m_animeHelper;
            }
        }

        // スポットへ移動アニメーション
        public void In(System.Action finishDel = null)
        {
            // The delegate is stored before Play so that onFinish can see it. The cancel handler
            // is null, so a cancelled clip runs no callback.
            this.m_finishDel = finishDel;
            // アニメーションの再生
            this.Anime
                .Play("Map_In",
                    delegate (GameObject go) {     //終了時
                        onFinish();
                    }, null);   //キャンセル時
        }

        // スポットから移動アニメーション
        public void Out(System.Action finishDel = null)
        {
            this.m_finishDel = finishDel;
            // アニメーションの再生
            this.Anime
                .Play("Map_Out",
                    delegate (GameObject go) {     //終了時
                        onFinish();
                    }, null);   //キャンセル時
        }

        // 到着待機アニメーション
        public void On(System.Action finishDel = null)
        {
            this.m_finishDel = finishDel;
            // アニメーションの再生
            this.Anime.Play("Map_On",
                    delegate (GameObject go) {     //終了時
                        onFinish();
                    }, null);   //キャンセル時
        }

        // 終了時
        private void onFinish()
        {
            // finishDel defaults to null, so callers may omit the callback.
            if (this.m_finishDel != null)
            {
                this.m_finishDel();
            }
        }

    }

    /// <summary>
    /// 慣性フリックデータクラス
    /// </summary>
    public class FlickData
    {
        // 合計移動力
        private float m_amountMoveAngle;
        // 追加移動力
        private float m_addForce;
        // 合計移動時間
        private float m_amountTime;
        // 抵抗時間
        public float accelTime;

        /// <summary>
        /// Length in seconds of the countdown that SetMove starts, during which a flick keeps
        /// adding rotation.
        /// </summary>
        private readonly float MoveTime = 2.00f;

        /// <summary>
        /// 移動回転
        /// </summary>
        public float AddForce
        {
            get { return m_addForce; }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
            // Unlike Stop, this also clears accelTime and the last force.
            this.m_amountMoveAngle = 0;
            this.m_amountTime = 0;
            this.accelTime = 0;
            this.m_addForce = 0;
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            // Clearing the angle and time makes IsMove false, so MoveUpdate stops applying force.
            // AddForce keeps its last value.
            this.m_amountMoveAngle = 0;
            this.m_amountTime = 0;
        }

        /// <summary>
        /// パラメーター更新
        /// </summary>
        /// <param name="delta_">デルタ時間</param>
        public void Update(float delta_)
        {
            // The remaining time shrinks each frame, so the force falls off in a straight line to
            // zero over MoveTime.
            this.m_amountTime -= delta_;
            // For a move of 30, an accelTime of 1.72, and 1.984 s left after a 0.016 s frame: 1.72
            // × 30 × 1.984 × 0.016 × 2 ≈ 3.28 degrees this frame. Summed over the whole 2 s, the
            // steps come to about 4 × accelTime × move.
            this.m_addForce = accelTime * (m_amountMoveAngle * m_amountTime * delta_ * 2);
        }

        /// <summary>
        /// フリックイベント時に実行
        /// </summary>
        /// <param name="moveAngle_"></param>
        public void SetMove(float moveAngle_)
        {
            // Each flick restarts the full countdown, replacing any inertia still in progress.
            m_amountMoveAngle = moveAngle_;
            m_amountTime = MoveTime;
        }

        /// <summary>
        /// 移動中判定
        /// </summary>
        /// <returns></returns>
        public bool IsMove()
        {
            // A zero-angle flick, such as a swipe in neither left nor right direction, counts as
            // not moving.
            return m_amountTime > 0 && m_amountMoveAngle != 0;
        }
    }

    // UIオブジェクト
    [SerializeField]
    private UI m_ui = null;

    // スポット分割数
    private const int DispMap = 3;
    // スポット間角度
    private const float IntervalAreaAngle = 30f;

    // スポットのオブジェクトリスト
    private GameObject[] m_spotObjList;
    // 背景オブジェクト
    private ArbeitMapAreaEnvMain m_env;
    // スポットのオブジェクト変数リスト
    private ArbeitMapAreaMain[] m_areaList;
    // キャラクタの移動完了アクション
    private System.Action m_chrActAnimationFunc = null;

    // フリック
    private FlickData m_flick;

    // 現在のスポット番号(中心と見なす)
    private int m_spot;
    // 1フレーム前の現在のスポット番号
    private int m_spotPrev;
    // 中心スポット変更時に必要なスポット番号
    private int m_spotScroll;
    // スポットの総数
    private int m_spotCount;
    // スポットステージの間隔数
    private float m_intervalAreaLength;
    // Z軸の回転角度
    private float m_eulerAngle;
    // 移動ベクトル
    private float m_moveAngle;

    /// <summary>
    /// リンク先のオブジェクト
    /// </summary>
    public GameObject LinkObj
    {
        get { return this.m_ui.linkObj; }
    }

    /// <summary>
    /// 観客オブジェクト
    /// </summary>
    public ArbeitMapMainAudience Audience
    {
        get { return this.m_ui.audience; }
    }

    /// <summary>
    /// キャラクターオブジェクト
    /// </summary>
    public ArbeitMapMainCharactor Charactor
    {
        get { return this.m_ui.charactor; }
    }

    /// <summary>
    /// スポットの角度
    /// </summary>
    public float CurrentAreaAngle { get; private set; }

    /// <summary>
    /// Public spot IDs are 1-based, while m_spot and the arrays are 0-based.
    /// </summary>
    public int SpotId
    {
        get { return this.m_spot + 1; }
    }

    public float MoveAngle
    {
        get { return this.m_moveAngle; }
    }

    /// <summary>
    /// m_flick exists only after CreateAreaMap has run, so this getter needs that call first.
    /// </summary>
    public float AddForce
    {
        get { return this.m_flick.AddForce; }
    }

    /// <summary>
    /// 拡大
    /// </summary>
    /// <param name="finish_"></param>
    public void ZoomIn(System.Action finish_ = null)
    {
        // Plays Map_In on the shared UI animator. ZoomOut plays Map_Out.
        this.m_ui.In(finish_);
    }

    /// <summary>
    /// 縮小
    /// </summary>
    /// <param name="finish_"></param>
    public void ZoomOut(System.Action finish_ = null)
    {
        this.m_ui.Out(finish_);
    }

    /// <summary>
    /// スポットの生成
    /// </summary>
    /// <param name="spotCount_">スポットの数</param>
    /// <param name="displayWidth">横画面の幅</param>
    /// <returns></returns>
    public IEnumerator CreateAreaMap(
        int areaId_, int spotCount_, float displayWidth, string tagName_)
    {
        // Both arrays are indexed by 0-based spot, and their length sets m_spotCount for all of
        // the wrap-around arithmetic.
        this.m_areaList = new ArbeitMapAreaMain[spotCount_];
        this.m_spotObjList = new GameObject[spotCount_];
        this.m_flick = new ArbeitMapMain.FlickData();
        this.m_flick.Init();

        // A drag of this many pixels turns the ring by one 30-degree interval. For example, a
        // width of 1280 gives 1920 pixels per spot.
        this.m_intervalAreaLength = displayWidth * 1.5f;
        this.m_eulerAngle = 0;
        this.m_moveAngle = 0;
        this.m_spot = 0;
        this.m_spotPrev = 0;
        this.m_spotScroll = 0;
        this.m_spotCount = spotCount_;

        // The first two spots are placed at 0 and -30 degrees, the last at +30, and the rest start
        // hidden. With 5 spots this gives spot0 at 0, spot1 at -30, spot4 at +30, and spots 2 and
        // 3 inactive. With only 1 or 2 spots, every spot goes through the first branch, and none
        // is placed at +30.
        for (int i = 0, start = 2,
                stop = spotCount_ - 1, spot = 0;
            spot < spotCount_;
            ++spot)
        {
            // スポットオブジェクトの生成
            this.m_spotObjList[spot] =
                AppUIManager.CreateInstance(
                    AppSceneArbeit.Path.GetAreaSpot(areaId_, spot + 1),
                    this.m_ui.linkArea,
                    tagName_);

            // フィールドオブジェクトの生成
            this.m_areaList[spot] =
                this.m_spotObjList[spot].GetComponent<ArbeitMapAreaMain>();

            // 角度指定
            if (i < start)
            {
                // 配置
                this.m_spotObjList[spot].transform.rotation = Quaternion.AngleAxis(IntervalAreaAngle * spot * -1, Vector3.forward);
                ++i;
            }
            else if (spot == stop)
            {
                // 配置
                // 最後の1つは耳に配置
                this.m_spotObjList[spot].transform.rotation = Quaternion.AngleAxis(IntervalAreaAngle, Vector3.forward);
            }
            else
            {
                // Hidden spots are re-activated later by nextArea or prevArea when they become a
                // neighbour of the centre.
                this.m_spotObjList[spot].SetActive(false);
            }
            
            // 1フレーム待つ
            yield return null;
        }

        // 背景オブジェクトの生成
        GameObject envObj = AppUIManager.CreateInstance(
            AppSceneArbeit.Path.GetAreaEnv(areaId_),
            this.m_ui.linkArea,
            tagName_);
        // m_env.Cloud is stepped by cloudMove on every whole-interval scroll.
        this.m_env = envObj.GetComponent<ArbeitMapAreaEnvMain>();

        // 観客オブジェクト
        this.m_ui.audience.Create(AppSceneArbeit.Path.GetAreaAudience(areaId_), tagName_);
    }

    /// <summary>
    /// スポット移動時の処理
    /// </summary>
    /// <param name="spotId_">スポットID</param>
    /// <param name="result_">移動完了後のアクション</param>
    public void SetSpotJump(
        int spotId_, System.Action result_ = null)
    {
        // The drag angle and flick inertia are cleared so that MoveUpdate adds no rotation while
        // the jump coroutine drives the anchor. The ID is then converted to an index.
        this.m_moveAngle = 0;
        this.m_ui.charactor.SpotJump();
        this.m_flick.Stop();
        
        int destSpot = spotId_ - 1;
        this.StartCoroutine(this.jumpAnimation(destSpot, result_));
    }

    /// <summary>
    /// 現在のスポットかどうか
    /// </summary>
    /// <param name="spotId_"></param>
    /// <returns></returns>
    public bool IsCurrentSpot(int spotId_)
    {
        // Compares against the 1-based SpotId, not the 0-based m_spot.
        bool isCurrent = false;
        if (spotId_ == this.SpotId)
        {
            isCurrent = true;
        }
        return isCurrent;
    }

    /// <summary>
    /// 慣性フリック移動中かどうか
    /// </summary>
    /// <returns></returns>
    public bool IsFlick()
    {
        // True while the flick countdown is running with a non-zero angle.
        bool isFlick = true;
        if (!this.m_flick.IsMove())
        {
            isFlick = false;
        }
        return isFlick;
    }

    /// <summary>
    /// スポットジャンプに伴う中心のスポットを変更する機能
    /// </summary>
    /// <param name="destSpot_">目的のスポットのID</param>
    /// <returns></returns>
    private IEnumerator jumpAnimation(int destSpot_, System.Action result_)
    {
        // Starts the character jump, runs the scroll coroutine to completion, then waits frames
        // until the jump callback has set jumpFlg, whichever finishes later.
        yield return 0;
        bool jumpFlg = false;
        this.m_ui.charactor.Jump(
            () =>
            {
                jumpFlg = true;
            });
        yield return this.StartCoroutine(this.jumpScrollAnimation(destSpot_));
        while(!jumpFlg)
        {
            yield return new WaitForEndOfFrame();
        }
        this.m_ui.charactor.Base();
        // Rebuilds the layout centred on the destination with a zero anchor angle. With a rotation
        // of 0, cloudMove takes its negative branch.
        this.areaScrollMove(destSpot_, 0);
        // All three spot indices must agree after the jump, or areaScrollMoveUpdate would revert
        // m_spot or scroll from a stale spot.
        this.m_spot = this.m_spotPrev = this.m_spotScroll = destSpot_;
        this.CurrentAreaAngle = 0;
        if (result_ != null)
        {
            result_();
        }
    }

    /// <summary>
    /// スポットジャンプアニメーション機能
    /// </summary>
    /// <param name="destSpot_">目的のスポットのID</param>
    private IEnumerator jumpScrollAnimation(int destSpot_)
    {
        // Yields one frame before computing anything, so the character's jump has already started.
        yield return false;
        // 移動に必要なパラメーター算出
        float threshold = 15f;
        // An offset beyond half an interval is measured from the neighbouring spot instead. For
        // example, 20 degrees becomes -10 and -20 becomes 10.
        float currentAngle = this.CurrentAreaAngle;
        if (this.CurrentAreaAngle > threshold)
        {
            currentAngle = this.CurrentAreaAngle - IntervalAreaAngle;
        }
        else if (this.CurrentAreaAngle < -threshold)
        {
            currentAngle = IntervalAreaAngle + this.CurrentAreaAngle;
        }
        int spotDist;
        // The distance is always counted forward with wrap-around. With 5 spots, m_spot 3 (SpotId
        // 4) and a destination of 1: 5 - 4 + 1 + 1 = 3 steps, which is 3→4→0→1.
        if (destSpot_ >= this.m_spot)
        {
            spotDist = Mathf.Abs(this.m_spot - destSpot_);
        }
        else
        {
            spotDist = this.m_spotCount - this.SpotId + destSpot_ + 1;
        }

        // The scroll always turns the anchor toward positive Z, which areaScrollMoveUpdate treats
        // as advancing spots, so the character faces right.
        this.m_ui.charactor.DirRight = true;
        this.m_ui.charactor.Control();
        float timePre = 0.7f;
        // One full loop of the ring, plus the forward distance, minus the current offset, plus a
        // 0.7-degree overshoot. For example, 5 spots, a distance of 3 and an offset of 0 give 150
        // + 90 + 0.7 = 240.7.
        float amount = IntervalAreaAngle * this.m_spotCount + spotDist * IntervalAreaAngle + currentAngle * -1 + timePre;
        
        // The first 80% turns linearly over 0.25 s. Because s is clamped to time, Lerp reaches the
        // target exactly and the loop ends.
        float target = amount * 0.8f;
        float value = 0;
        float prevValue = 0;
        float time = 0.25f;
        float s = 0;
        while (target > value)
        {
            s = Mathf.Min(s + Time.deltaTime, time);
            value = Mathf.Lerp(0, target, s / time);
            // Adding only the change since the last frame keeps the motion right even after
            // areaScrollMove resets the anchor partway through.
            this.m_ui.MoveAdd(value - prevValue);
            prevValue = value;
            // Re-centring runs every frame, so the ring rebuilds itself each time another 30
            // degrees has passed.
            this.areaScrollMoveUpdate();
            yield return false;
        }

        // The remaining 20% eases out over 0.45 s along the first quarter of a sine wave.
        target = amount - target;
        value = 0;
        prevValue = 0;
        time = 0.45f;//スポットスクロール終了後、移動させる量
        s = 0;
        while (target > value)
        {
            s = Mathf.Min(s + Time.deltaTime, time);
            value = target * Mathf.Sin(s / (time * 2) * Mathf.PI);
            this.m_ui.MoveAdd(value - prevValue);
            prevValue = value;
            this.areaScrollMoveUpdate();
            yield return false;
        }

        // The final phase takes back the 0.7-degree overshoot over 0.1 s, so the net rotation is
        // amount minus timePre.
        target = timePre;
        value = 0;
        prevValue = 0;
        time = 0.1f;//スポットスクロール終了前、移動させる量
        s = 0;
        while (target > value)
        {
            s = Mathf.Min(s + Time.deltaTime, time);
            value = target * Mathf.Sin(s / (time * 2) * Mathf.PI);
            this.m_ui.MoveAdd(-(value - prevValue));
            prevValue = value;
            this.areaScrollMoveUpdate();
            yield return false;
        }

        yield return true;
    }

    /// <summary>
    /// インゲームでのキャラクタの移動イベント
    /// </summary>
    /// <param name="act_"></param>
    public void SetInGamePrevMove(System.Action act_)
    {
        // Passes the in-game move event straight to the character.
        this.m_ui.charactor.SetInGamePrevMove(act_);
    }

    /// <summary>
    /// インゲームでのキャラクタの更新イベント
    /// </summary>
    public void InGamePrevUpdate()
    {
        float delta = Time.deltaTime;
        this.m_ui.charactor.InGamePrevUpdate(delta);
    }

    /// <summary>
    /// 観客イン
    /// </summary>
    public void MobIn(System.Action act_ = null)
    {
        // Acts on the spot currently nearest the centre, which changes at the 15-degree half-way
        // point.
        this.m_areaList[this.m_spot].Mob.In(act_);
    }

    /// <summary>
    /// 観客アウト
    /// </summary>
    public void MobOut(System.Action act_ = null)
    {
        this.m_areaList[this.m_spot].Mob.Out(act_);
    }

    /// <summary>
    /// ステータスイン
    /// </summary>
    public void MarkIn()
    {
        this.m_areaList[this.m_spot].Mark.In(null);
    }

    /// <summary>
    /// ステータスアウト
    /// </summary>
    public void MarkOut()
    {
        this.m_areaList[this.m_spot].Mark.Out(null);
    }

    /// <summary>
    /// ステータスオン
    /// </summary>
    public void MarkOn()
    {
        this.m_areaList[this.m_spot].Mark.On(null);
    }

    /// <summary>
    /// ステータスオン
    /// </summary>
    /// <param name="spot_">スポットID</param>
    public void MarkOn(int spot_)
    {
        // Indexes m_areaList directly, so spot_ is the 0-based index that MarkOnOff passes.
        this.m_areaList[spot_].Mark.On(null);
    }

    /// <summary>
    /// ステータスオフ
    /// </summary>
    public void MarkOff()
    {
        this.m_areaList[this.m_spot].Mark.Off(null);
    }

    /// <summary>
    /// ステータスオフ
    /// </summary>
    /// <param name="spot_">スポットID</param>
    public void MarkOff(int spot_)
    {
        this.m_areaList[spot_].Mark.Off(null);
    }

    /// <summary>
    /// エリアのドットマークのオンオフ情報の登録
    /// </summary>
    /// <param name="dispFlgs_"></param>
    public void MarkOnOff(bool[] dispFlgs_)
    {
        // A length mismatch only logs and leaves every mark unchanged.
        if (this.m_spotCount != dispFlgs_.Length)
        {
            App.Log("area disp length not equal");
            return;
        }
        for (int i = 0; i < m_spotCount; i++)
        {
            bool flg = dispFlgs_[i];
            if (flg)
            {
                this.MarkOn(i);
            }
            else
            {
                this.MarkOff(i);
            }
        }
    }

    //再生画面用
    //キャラクタが移動するかどうかフラグを更新するイベント
    public void SetSelectPrevMove(System.Action act_)
    {
        this.m_ui.charactor.SetSelectPrevMove(act_);
    }

    //メンバー選択画面用
    //キャラクタの表示更新イベント
    public void SelectPrevUpdate()
    {
        float deltaTime = Time.deltaTime;
        this.m_ui.charactor.SelectPrevUpdate(deltaTime);
    }

    /// <summary>
    /// マップ画面用
    /// フリックすると背景画像が移動する
    /// </summary>
    /// <param name="touchData_"></param>
    /// <param name="target_"></param>
    public void SpotSelectOnPressDown(TouchManager.TouchData touchData_, GameObject target_)
    {
        // Touching the screen stops any flick inertia at once.
        this.m_flick.Stop();
    }

    public void SpotSelectOnDrag(
         TouchManager.TouchData touchData_, GameObject target_, Vector2 delta_)
    {
        // Drags are ignored while the character is jumping.
        if(this.m_ui.charactor.JumpState)
        {
            return;
        }

        float ratio;
        float move = 0;
        switch (touchData_.swipe.dir)
        {
            case TouchManager.SwipeDir.Left:
                // Both directions use the same signed formula, so the sign comes from delta_.x and
                // only the facing differs. With 1920 pixels per interval, a delta.x of -64 turns
                // the anchor +1 degree.
                ratio = (delta_.x / this.m_intervalAreaLength) * -1;
                move = ratio * IntervalAreaAngle;
                this.m_ui.charactor.DirRight = true;
                break;
            case TouchManager.SwipeDir.Right:
                ratio = (delta_.x / this.m_intervalAreaLength) * -1;
                move = ratio * IntervalAreaAngle;
                this.m_ui.charactor.DirRight = false;
                break;
        }

        // For a direction other than left or right, move stays 0, and the anchor still receives a
        // zero step.
        this.m_moveAngle = move;
        this.m_ui.MoveAdd(move);
        this.m_ui.charactor.Walk();
    }

    public void SpotSelectOnFlick(TouchManager.TouchData touchData_, GameObject target_)
    {
        if (this.m_ui.charactor.JumpState)
        {
            return;
        }

        // 一回転回すのに必要なフリックの長さ
        float ratio = 0;
        float move = 0;

        switch (touchData_.swipe.dir)
        {
            case TouchManager.SwipeDir.Left:
                // Here the sign comes from the direction: left gives a positive angle, which
                // advances spots, and right gives a negative one.
                ratio = touchData_.swipe.length / this.m_intervalAreaLength;
                move = ratio * IntervalAreaAngle;
                this.m_ui.charactor.DirRight = true;
                break;
            case TouchManager.SwipeDir.Right:
                ratio = touchData_.swipe.length / this.m_intervalAreaLength;
                move = -(ratio * IntervalAreaAngle);
                this.m_ui.charactor.DirRight = false;
                break;
        }

        this.m_moveAngle = move;
        this.m_flick.SetMove(move);
        // Faster swipes give stronger inertia. A swipe time of 0 gives 1.72, 0.5 gives 1.36, and
        // about 2.39 or more is clamped to 0.
        this.m_flick.accelTime = Mathf.Clamp((1 - touchData_.swipe.time) * 0.72f + 1.0f, 0.0f, 2.0f);
        this.m_ui.charactor.Run();
    }

    /// <summary>
    /// スポットの回転
    /// </summary>
    public void MoveUpdate()
    {
        // フリック移動量の更新
        if (this.m_flick.IsMove())
        {
            // Force is only applied while the flick countdown is running. The spot check below
            // still runs every frame, to catch drags.
            float deltaTime = Time.deltaTime;
            this.m_flick.Update(deltaTime);
            this.m_ui.MoveAdd(this.m_flick.AddForce);
        }
        
        // キャラクターコントロール更新
        this.m_ui.charactor.Control();

        // 角度変化
        this.areaScrollMoveUpdate();

        // キャラクター更新
        this.m_ui.charactor.WaitUpdate(Time.deltaTime);
    }

    /// <summary>
    /// -180度 ～ +180度の範囲に調整する
    /// </summary>
    /// <param name="angle_"></param>
    /// <returns></returns>
    private float rotationAngle(float angle_)
    {
        // Maps angles from 180 to 360 down to -180 to 0. The input comes from localEulerAngles,
        // which is never negative, so no lower bound is needed.
        float retAngle = angle_;
        if (retAngle > 180)
        {
            retAngle -= 360;
        }
        return retAngle;
    }

    /// <summary>
    /// スポットスクロールの更新
    /// </summary>
    private void areaScrollMoveUpdate()
    {
        // Skips the work when the anchor has not turned since the last call.
        if (this.m_eulerAngle == this.m_ui.EulerAngle)
        {
            return;
        }

        this.m_eulerAngle = this.m_ui.EulerAngle;
        float angle = this.rotationAngle(this.m_eulerAngle);

        this.CurrentAreaAngle = angle;

        // Casting to int truncates toward zero, so only an offset of at least 30 degrees in either
        // direction counts as a whole scroll. Each call moves m_spotScroll by exactly one spot,
        // wrapping at both ends.
        int scrollCount = (int)(angle / IntervalAreaAngle);
        if (Mathf.Abs(scrollCount) > 0)
        {
            // m_spot has usually already moved at the 15-degree mark, so saving it here makes
            // m_spotPrev match the new centre.
            this.m_spotPrev = this.m_spot;

            if (scrollCount > 0)
            {
                this.m_spotScroll++;
                this.m_spotScroll %= this.m_spotCount;
            }
            else
            {
                this.m_spotScroll--;
                if (this.m_spotScroll < 0)
                {
                    this.m_spotScroll = this.m_spotCount - 1;
                }
            }

            // For example, an angle of 31 advances the centre and leaves the anchor at 1 degree.
            this.areaScrollMove(this.m_spotScroll, angle);
        }
        else
        {
            // Past half an interval, m_spot switches to the neighbour nearest the centre, but only
            // once, while it still equals m_spotPrev. Dropping back under 15 degrees restores
            // m_spotPrev. For example, 16 moves 0 to 1, and then 10 returns it to 0.
            int halfCount = (int)(angle / 15f);
            int halfCountAbs = Mathf.Abs(halfCount);
            // スポットスクロールの更新
            if (halfCountAbs > 0 && this.m_spot == this.m_spotPrev)
            {
                if (halfCount > 0)
                {
                    this.m_spot++;
                    this.m_spot %= this.m_spotCount;
                }
                else
                {
                    this.m_spot--;
                    if (this.m_spot < 0)
                    {
                        this.m_spot = this.m_spotCount - 1;
                    }
                }
            }
            else if (halfCountAbs < 1 && this.m_spot != this.m_spotPrev)
            {
                this.m_spot = this.m_spotPrev;
            }
        }
    }

    /// <summary>
    /// スポットスクロール専用機能
    /// </summary>
    /// <param name="spotIdx_">スポットのインデックス</param>
    /// <param name="rotation_">回転数</param>
    private void areaScrollMove(int spotIdx_, float rotation_)
    {
        // 表示しているanchorエリアクリア
        this.m_ui.MoveSet(0);

        // 現在の背景の位置の更新
        this.m_spotObjList[spotIdx_].transform.rotation =
            Quaternion.AngleAxis(0, Vector3.forward);

        // 雲
        this.cloudMove(rotation_);

        // 次の背景の設定
        List<int> areaList = new List<int>();
        // The new centre spot has already been set to 0 degrees. The list holds it plus num
        // neighbours on each side, which is three visible spots when num is 1.
        areaList.Add(spotIdx_);
        int num = 1;
        for (int i = 1; i <= num; i++)
        {
            this.nextArea(spotIdx_, i, areaList);
            this.prevArea(spotIdx_, i, areaList);
        }

        // 表示していない背景クリア
        for (int i = 0; i < this.m_spotCount; i++)
        {
            // Any spot that is not in the visible set is deactivated.
            if (!areaList.Contains(i))
            {
                // With 2 spots, the next and previous neighbours are the same object, and
                // prevArea's +30 placement is the one that stays.
                this.m_spotObjList[i].SetActive(false);
            }
        }

        // C# % keeps the sign, so 31 leaves 1 and -31 leaves -1, and the picture does not jump
        // when the centre changes.
        this.m_ui.MoveSet(rotation_ % IntervalAreaAngle);
    }

    private void cloudMove(float rotation_)
    {
        // A positive whole-interval count steps the clouds +30. Zero or a negative count steps
        // them -30.
        int rItr = (int)(rotation_ / IntervalAreaAngle);
        if (rItr > 0)
        {
            this.m_env.Cloud.Update(IntervalAreaAngle);
        }
        else
        {
            this.m_env.Cloud.Update(-IntervalAreaAngle);
        }
    }

    private void nextArea(int spotIdx_, int next_, List<int> idxList_)
    {
        // Wraps past the end. With 5 spots, index 4 plus 1 gives 0.
        int spot = spotIdx_ + next_;
        if (spot >= this.m_spotCount)
        {
            spot %= this.m_spotCount;
        }

        GameObject nextObj = this.m_spotObjList[spot];

        if (!nextObj.activeInHierarchy)
        {
            nextObj.SetActive(true);
        }

        // The next spot sits at a negative angle, so a positive anchor turn brings it to the
        // centre.
        nextObj.transform.rotation =
            Quaternion.AngleAxis(-IntervalAreaAngle * next_, Vector3.forward);

        idxList_.Add(spot);
    }

    private void prevArea(int spotIdx_, int prev_, List<int> idxList_)
    {
        // Wraps below zero. With 5 spots, index 0 minus 1 gives 4.
        int spot = spotIdx_ - prev_;
        if (spot < 0)
        {
            spot += this.m_spotCount;
        }

        GameObject prevObj = this.m_spotObjList[spot];

        if (!prevObj.activeInHierarchy)
        {
            prevObj.SetActive(true);
        }

        // The previous spot sits at +30 × prev_, on the opposite side from nextArea.
        prevObj.transform.rotation =
            Quaternion.AngleAxis(IntervalAreaAngle * prev_, Vector3.forward);

        idxList_.Add(spot);
    }
}
