/*
 * Draws a value-over-maximum gauge with digit sprites and a fill bar, plus a four-digit
 * minutes:seconds timer, for subclasses that feed it numbers on each update. Digits go into sprite
 * arrays lowest place first. alignment activates only as many sprites as the value has digits, and
 * the UITable then repositions them. getSpriteName builds every digit sprite name from a type word
 * and the digit.
 */
using UnityEngine;

/// タイトルバーのゲージ等の、分子、分母の表示制御を行う。
///
/// 【管轄】
/// TitleBarManager.cs
public class ControllerBase : MonoBehaviour
{
    /// 「UIのカラーインデックスOFF」番号
    private const int OffColorIndex = 0;
    /// 「UIのカラーインデックスON」番号
    private const int OnColorIndex = 1;

    /// Time用テーブル。
    [Header("時間のテーブル")]
    [SerializeField]
    protected UITable m_tableTime;

    /// Time用スプライト。
    [SerializeField]
    [Header("時間のスプライト")]
    protected UISprite[] m_time = new UISprite[4];

    /// Gauge用テーブル。
    [SerializeField]
    [Header("ゲージテーブル")]
    protected UITable m_tableValue;

    /// Gauge用スプライト。（分子）
    [SerializeField]
    [Header("ゲージスプライト(分子)")]
    protected UISprite[] m_valueNum;

    /// Gauge用スプライト。（分母）
    [SerializeField]
    [Header("ゲージスプライト(分母)")]
    protected UISprite[] m_valueDeno;

    /// カラーコントローラー
    [SerializeField]
    [Header("分子の色")]
    protected PrideRia.WidgetColorContainer[] m_color;

    /// ゲージ。
    [Header("ゲージ")]
    [SerializeField]
    protected UISprite m_gauge;

    /// ゲージ。
    [SerializeField]
    [Header("ゲージMax超え")]
    protected UISprite m_gaugeMax;

    /// Maxのオブジェクト。
    [Header("Maxオブジェクト")]
    [SerializeField]
    protected GameObject m_maxGameObject;

    /// Timeのオブジェクト。
    [Header("Timeオブジェクト")]
    [SerializeField]
    protected GameObject m_timeGameObject;

    /// 時間のセッター。
    protected void setTime(int minutes, int seconds)
    {
        // Index 0 and 1 hold the ones and tens of the seconds, and index 2 and 3 the ones and tens
        // of the minutes. Minutes of 100 or more show only their last two digits. For 2 minutes 5
        // seconds the sprites read 5, 0, 2, 0.
        setTimeSprite(m_time[0], seconds % 10);
        setTimeSprite(m_time[1], seconds / 10 % 10);
        setTimeSprite(m_time[2], minutes % 10);
        setTimeSprite(m_time[3], minutes / 10 % 10);

        m_tableTime.Reposition();
    }

    /// ゲージのセッター。
    ///
    /// 最大分子などのゲージに表示する数字
    /// deno 最大値などのゲージに表示する数字
    protected void setGauge(int num, int deno)
    {
        // A zero maximum leaves every sprite, the fill and the Max/Time objects as they were, and
        // it also keeps the later division by deno away from zero.
        if (deno == 0)
        {
            return;
        }

        //分子を 右寄せ に出来るように、10の位から表示しない場所までの、
        // ゲームオブジェクトを非表示にする。
        alignment(num, m_valueNum);

        //num の桁数を取る
        int countNum = 0;
        if (num == 0)
        {
            countNum = 1;
        }
        else
        {
            // Log10 gives the digit count. For num 57, Log10 is about 1.76, so there are 2 digits,
            // and the loop writes 7 into index 0 and 5 into index 1 (57 / 10 = 5.7, truncated).
            // The sprite arrays need at least that many entries.
            countNum = (int)System.Math.Log10(num) + 1;
        }

        //見えてるスプライトを変える
        for (int count = 0; count < countNum; ++count)
        {
            int number = (int)(num / System.Math.Pow(10, count)) % 10;
            setGaugeSprite(m_valueNum[count], number);
        }

        //--------------------

        //分母も num と同じようにする
        alignment(deno, m_valueDeno);

        int countDeno = 0;
        if (deno == 0)
        {
            countDeno = 1;
        }
        else
        {
            countDeno = (int)System.Math.Log10(deno) + 1;
        }

        for (int count = 0; count < countDeno; ++count)
        {
            int number = (int)(deno / System.Math.Pow(10, count)) % 10;
            setGaugeSprite(m_valueDeno[count], number);
        }

        //--------------------

        // 色替え
        for (int i = 0, length = m_color.Length; i < length; ++i)
        {
            if (m_color[i] != null)
            {
                // ゲージ MAX
                if (num > deno)
                {
                    m_color[i].ApplyColorIndex = OnColorIndex;
                }
                else
                {
                    m_color[i].ApplyColorIndex = OffColorIndex;
                }
            }
        }

        m_tableValue.Reposition();

        //--------------------

        //ゲージ
        m_gauge.fillAmount = (float) num / (float) deno;
        
        // At or above the maximum, the Max object replaces the timer. The optional overflow bar
        // shows the excess, so 150/100 fills it to 0.5.
        if (m_gauge.fillAmount >= 1)
        {
            m_maxGameObject.SetActive(true);
            m_timeGameObject.SetActive(false);

            if (m_gaugeMax != null)
            {
                m_gaugeMax.gameObject.SetActive(true);
                m_gaugeMax.fillAmount = (float) num / (float) deno - 1;
            }
        }
        else
        {
            m_maxGameObject.SetActive(false);
            m_timeGameObject.SetActive(true);

            if (m_gaugeMax != null)
            {
                m_gaugeMax.gameObject.SetActive(false);
            }
        }
    }

    //見えてる数字は右寄せに、見えてない数字は隠す
    private void alignment(int num, UISprite[] numArray)
    {
        if (numArray == null)
        {
            return;
        }

        //num の桁数を取る
        int countNum = 0;
        if (num == 0)
        {
            countNum = 1;
        }
        else
        {
            countNum = (int)System.Math.Log10(num) + 1;
        }

        //見えてないゲームオブジェクトを消す
        for (int count = 0, length = numArray.Length; count < length; ++count)
        {
            // For a 2-digit value in a 4-sprite array, indices 0 and 1 are shown and indices 2 and
            // 3 are hidden.
            if (count < countNum)
            {
                numArray[count].gameObject.SetActive(true);
            }
            else
            {
                numArray[count].gameObject.SetActive(false);
            }
        }
    }

    /// 時間用スプライトのセット。
    protected void setTimeSprite(UISprite sprite, int num)
    {
        if (sprite != null)
        {
            sprite.spriteName = getSpriteName(num, "Time");
        }
    }

    /// ゲージ用スプライトのセット。
    protected void setGaugeSprite(UISprite sprite, int num)
    {
        if (sprite == null)
        {
            return;
        }

        sprite.spriteName = getSpriteName(num, "Gauge");
    }

    /// スプライト名を返す。
    protected string getSpriteName(int num, string type)
    {
        // Produces names such as Num_Gauge_7 or Num_Time_0.
        return string.Format("Num_{0}_{1}",type,num);
    }
}
