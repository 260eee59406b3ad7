/*
 * Shows the digest result as a circular gauge and a row of digit sprites. The gauge fills from the
 * current score toward the score after the gained points, and the digits flicker with random
 * numbers before settling on the gained score. Start computes the gauge's start and target values
 * and installs a tap handler; In plays the intro animation and then starts both coroutines. A tap
 * sets m_touchFlag, which makes each coroutine jump straight to its final value, and scoreEndFlag
 * reports when the score digits are final.
 */
using UnityEngine;
using System.Collections;
using System.Diagnostics;
using PrideRia;

/// <summary>
/// ダイジェスト結果
/// </summary>
public class DigestResultMain : MonoBehaviour
{
    /// <summary> ゲージ  </summary>
    [SerializeField]
    UISprite m_gage = null;

    /// <summary> ゲージの値　    </summary>
    [SerializeField]
    UILabel m_gageValue = null;

    /// <summary> ゲージの下の値　    </summary>
    [SerializeField]
    UILabel m_gageValueSdw = null;

    /// <summary> 結果     </summary>
    [SerializeField]
    UILabel m_labelPerformance = null;

    /// <summary> 数字          </summary>
    [SerializeField]
    GameObject[] m_ctrlDigit = null;

    /// <summary> 数字          </summary>
    [SerializeField]
    UISprite[] m_digit = null;

    /// <summary> リザルトアニメーション    </summary>
    [SerializeField]
    Animator m_resultAnimator = null;


    #region プロパティ


    /// <summary> スコア到達ｔフラグ  </summary>
    private bool m_scoreEndFlag = false;

    ///<summary> スコア到達フラグ </summary>
    public bool scoreEndFlag
    {
        // Becomes true once setResultScoreSprite has drawn the real score, either after
        // m_spriteTime or after a tap.
        get { return m_scoreEndFlag; }
    }


    #endregion プロパティ

    #region フィールド



    /// <summary> ゲージ円グラフ      </summary>
    private float m_gageTime = 1.5f;

    /// <summary> スコア          </summary>
    private float m_spriteTime = 1.5f;

    // ゲージの処理用

    /// <summary> ゲージの開始値          </summary>
    private float _gageFill;

    /// <summary> ゲージの開始値          </summary>
    private int _gageValue;

    /// <summary> ゲージの目標値          </summary>
    private float _gageFillMax;

    /// <summary> ゲージの目標値          </summary>
    private int _gageValueMax;

    /// <summary> ゲージ更新用          </summary>
    private float _gageFillUpdate;

    /// <summary> ゲージ更新用          </summary>
    private int _gageValueUpdate;

    // スコアの処理用

    /// <summary> 個数          </summary>
    private int m_scoreNumLimit = 9;

    /// <summary> 画面をタッチしたか否か </summary>
    private bool m_touchFlag = false;

    #endregion フィールド

    protected void Start()
    {
        // 画面遷移で時間のかかるであろうゲージ関係から初期化
        _gageFill = (float)AppScene<AppSceneDigestMain>.Instance.nowScore / ((float)AppScene<AppSceneDigestMain>.Instance.needScore * 1.0f);
        if (_gageFill > 1.0f)
        {
            _gageFill = 1.0f;
        }
        m_gage.fillAmount = _gageFill;
        _gageValue = (int)(_gageFill * 100.0f);
        if(_gageValue > 100)
        {
            _gageFill = 100.0f;
        }
        m_gageValue.text = Sys.GetFixedString(m_gageValue, _gageValue);
        m_gageValueSdw.text = Sys.GetFixedString(m_gageValueSdw, _gageValue);

        // スコアとを取得前のスコアを足した値
        long bonusBonus = (long)new ProtectionSorceryDouble(AppScene<AppSceneDigestMain>.Instance.getScore).Summon();

        // ここからゲージの目標処理
        App.Log("----------");
        App.Log("guage");
        App.Log("" + long.Parse((System.Math.Floor(ProtectionSorceryDouble.Decrypt(AppScene<AppSceneDigestMain>.Instance.getScore)).ToString())));
        App.Log("" + (long)new ProtectionSorceryDouble(AppScene<AppSceneDigestMain>.Instance.getScore).Summon());

        // The target adds the gained score to nowScore before dividing, e.g. (40 + 30) / 100 gives
        // 0.7 and 70; the fill is capped at 1 and the value at 100.
        _gageFillMax = (bonusBonus + (long)AppScene<AppSceneDigestMain>.Instance.nowScore) / ((float)AppScene<AppSceneDigestMain>.Instance.needScore * 1.0f);
        _gageValueMax = (int)(_gageFillMax * 100.0f);
        if (_gageFillMax > 1.0f)
        {
            _gageFillMax = 1.0f;
        }
        if(_gageValueMax > 100)
        {
            _gageValueMax = 100;
        }

        var programPerformaceMaster = SysMaster.GetProgramPerformanceObject(
            AppScene<AppSceneDigestMain>.Instance.programId,
            AppScene<AppSceneDigestMain>.Instance.performanceId);
        m_labelPerformance.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Performance, programPerformaceMaster.performance_name_id);

        // The handler disables the collider so that only the first tap counts; the collider is
        // enabled in In's completion callback.
        UIEventListener.Get(AppScene<AppSceneDigestMain>.Instance.dialogTouchScreen.Collider.gameObject).onClick = (GameObject go_) =>
        {
            App.Log("TouchScreen!!");
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
            m_touchFlag = true;
            AppScene<AppSceneDigestMain>.Instance.dialogTouchScreen.Collider.enabled = false;
        };

    }


    /// <summary>
    /// インアニメーションをセットします
    /// </summary>
    /// <param name="action">完了後のコールバック関数</param>
    public void In(System.Action action)
    {

        // 一度全体でこれ呼んだほうがいい
        AnimatorHelper.Get(m_resultAnimator).Stop();

        // Both coroutines start only when the intro clip completes, after the caller's action has
        // run and taps have been enabled.
        AnimatorHelper.Get(m_resultAnimator).Play("Result_In", (GameObject go) =>
        {
            App.Log("Result_In!!");
            action();
            AppScene<AppSceneDigestMain>.Instance.dialogTouchScreen.Collider.enabled = true;
            StartCoroutine(setResultScoreSprite());
            StartCoroutine(setGage());
        });
    }


    private IEnumerator setGage()
    {

        AppCueSheet digestCueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(SysSound.GetDigestSe().cueSheetName);
        digestCueSheet.playSe("se_Digest07");

        float time = 0.0f;
        while (true)
        {
            if (m_touchFlag != true)
            {
                // time is clamped to m_gageTime so the lerp ratio never exceeds 1; at 0.75 s the
                // example above shows a fill of 0.55 and a value of 55.
                time = Mathf.Min(time + Time.deltaTime, m_gageTime);
                _gageFillUpdate = Mathf.Lerp(_gageFill, _gageFillMax, time / m_gageTime);
                _gageValueUpdate = (int)Mathf.Lerp(_gageValue, _gageValueMax, time / m_gageTime);

                m_gage.fillAmount = _gageFillUpdate;

                m_gageValue.text = Sys.GetFixedString(m_gageValue, _gageValueUpdate);
                m_gageValueSdw.text = Sys.GetFixedString(m_gageValueSdw, _gageValueUpdate);

                // The loop ends when the fill reaches the target; if the target is not above the
                // start fill, this holds on the first frame and the gauge does not move.
                if (_gageFillUpdate >= _gageFillMax)
                {
                    digestCueSheet.stop("se_Digest07", false);
                    yield return true;
                    break;
                }

                yield return false;
            }
            else
            {
                // After a tap the rest of the animation is skipped: the target values are shown at
                // once and the sound is stopped.
                m_gage.fillAmount = _gageFillMax;

                m_gageValue.text = Sys.GetFixedString(m_gageValue, _gageValueMax);
                m_gageValueSdw.text = Sys.GetFixedString(m_gageValueSdw, _gageValueMax);

                digestCueSheet.stop("se_Digest07", false);
                yield return true;
                break;
            }
        }

    }


    /// <summary>
    /// 結果のスコア
    /// </summary>
    private IEnumerator setResultScoreSprite()
    {
        // 数字
        // 先に0から9までnewしておく
        string[] numArray = new string[m_scoreNumLimit + 1];
        for (int i = 0; i <= m_scoreNumLimit; i++)
        {
            numArray[i] = "Digest_" + i;
        }

        int min = 0;
        // max keeps random values within nine digits so they fit the nine slots; Next never
        // returns max itself.
        int max = 999999999;
        Stopwatch sw = new Stopwatch();
        sw.Start();

        // 乱数初期化
        System.Random rnd = new System.Random(System.DateTime.Now.Millisecond);
        int randomValue = 0;

        while (true)
        {
            // The stopwatch measures real time, so the flicker lasts m_spriteTime at any frame
            // rate.
            if(sw.Elapsed.TotalSeconds >= m_spriteTime
                || m_touchFlag == true)
            {
                sw.Stop();
                sw.Reset();
                numVisibled(AppScene<AppSceneDigestMain>.Instance.getScore, m_scoreNumLimit, numArray, ref m_digit, ref m_ctrlDigit);
                m_scoreEndFlag = true;
                yield return true;
                break;
            }

            // 幅がデカすぎるとスコアのカウントアップが重くなるから(ボーナス含めた際)注意
            randomValue = rnd.Next(min, max);
            // numVisibled passes its input through ProtectionSorceryDouble(...).Summon(), so the
            // random value is wrapped with Encrypt and passed as OutputCrypted, while getScore is
            // passed unchanged.
            ProtectionSorceryDouble tmp = new ProtectionSorceryDouble(ProtectionSorceryDouble.Encrypt(randomValue));

            numVisibled(tmp.OutputCrypted(), m_scoreNumLimit, numArray, ref m_digit, ref m_ctrlDigit);
            yield return false;

        }


    }



    /// <summary>
    /// Writes one sprite per digit slot, with slot 0 as the ones place, and hides the slots beyond
    /// the number's length. For 305 with nine slots, slots 8 to 3 are hidden, slot 2 gets Digest_3,
    /// slot 1 gets Digest_0 and slot 0 gets Digest_5.
    /// </summary>
    private void numVisibled(long number_, int dig_, string[] spriteArray_, ref UISprite[] sprite_, ref GameObject[] spriteParent_)
    {
        // a…割った値
        // b…割った数とかけた値
        long a = 0;
        long b = 0;

        int i = 0;
        int j = 0;

        // 桁
        long dig_1000 = (long)new ProtectionSorceryDouble(number_).Summon();
        char[] keta = dig_1000.ToString().ToCharArray();
        int ketaLength = keta.Length;  // 桁数
        for (int x = dig_; x > 0; x--)
        {

            i = x - 1;

            // 桁が桁数を上回ったときに非表示にする
            if (x > ketaLength)
            {
                spriteParent_[i].SetActive(false);
            }
            else
            {
                // 最大桁からx桁目にしたい　1の位から順番で計算する
                j = GetIdxTo10(x);

                // b accumulates the higher digits already drawn, so subtracting it leaves only the
                // lower part; with 305 at the tens place, (305 - 300) / 10 gives 0.
                a = (dig_1000 - b) / j;     // 割った値
                b += a * j;                 // 割った値をかけた値

                sprite_[i].spriteName = spriteArray_[a];
                spriteParent_[i].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Returns 10 to the power idx_ - 1 for idx_ from 2 through 10 and 1 for any other input,
    /// including 1; for example, 3 gives 100.
    /// </summary>
    private int GetIdxTo10(int idx_)
    {
        int value = 1;

        if (idx_ == 2)
        {
            value = 10;
        }
        else if (idx_ == 3)
        {
            value = 100;
        }
        else if (idx_ == 4)
        {
            value = 1000;
        }
        else if (idx_ == 5)
        {
            value = 10000;
        }
        else if (idx_ == 6)
        {
            value = 100000;
        }
        else if (idx_ == 7)
        {
            value = 1000000;
        }
        else if (idx_ == 8)
        {
            value = 10000000;
        }
        else if (idx_ == 9)
        {
            value = 100000000;
        }
        else if (idx_ == 10)
        {
            value = 1000000000;
        }

        return value;

    }
    #region private method

    /// <summary>
    /// デバッグ用
    /// </summary>
    /// <param name="go_"></param>
    void dbx(GameObject go_)
    {
        App.Log("TouchScreen!!");
        MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
        m_touchFlag = true;
        AppScene<AppSceneDigestMain>.Instance.dialogTouchScreen.Collider.enabled = false;
    }
    #endregion private method
}
