/*
 * Shows a title and cycles the info label through up to three strings. Each string slides in fast,
 * pauses, then scrolls slowly off to the left before the next one starts. Init records the label's
 * start x, SetText loads the strings and restarts the cycle, and OnFixedUpdate advances the state
 * machine on each tick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class TitleBarText : MonoBehaviour
{
    // スクロール速度.
    private const float ScrollSpeed = 2f;
    // スライド速度.
    private const float SlideSpeed = 20f;
    // 終了マージン.
    private const float MarginWidth = 50f;

    // ラベル(タイトル).
    [SerializeField]
    private UILabel m_labelTitle = null;

    // ラベル(補足情報).
    [SerializeField]
    private UILabel m_labelInfo = null;

    // 表示情報.
    private List<string> m_infoArray = new List<string>();

    // x座標
    private float m_initPos;
    // 座標変更

    private float m_speed;
    // 補足情報の状態.
    private InfoState m_infoState;

    // 情報リスト番号.
    private int m_ListNum;
    // 待機時間.
    private float m_waitTime;

    // 補足情報の状態.
    private enum InfoState
    {
        /// <summary>
        /// Fast entry at SlideSpeed until the label is within one step of the start x.
        /// </summary>
        Slide,
        /// <summary>
        /// Slow movement at ScrollSpeed until the label is fully past the start x by MarginWidth.
        /// </summary>
        Scroll,
        /// <summary>
        /// Paused; the label's position is not written while in this state.
        /// </summary>
        Stop,
    }

    public void Init()
    {
        this.m_initPos = this.m_labelInfo.transform.localPosition.x;
        this.m_labelTitle.text = string.Empty;
        this.m_labelInfo.text = string.Empty;
    }

    /// <summary>
    /// 表示文字列表示.
    /// </summary>
    public void SetText(string titleText, string infoText_1, string infoText_2, string infoText_3)
    {
        m_waitTime = 0f;
        m_ListNum = 0;

        m_infoArray.Clear();
        // Only non-null strings are kept, in argument order.
        if (infoText_1 != null)
        {
            m_infoArray.Add(infoText_1);
        }
        if (infoText_2 != null)
        {
            m_infoArray.Add(infoText_2);
        }
        if (infoText_3 != null)
        {
            m_infoArray.Add(infoText_3);
        }

        m_labelTitle.text = titleText;
        m_labelInfo.text = m_infoArray[m_ListNum];
        m_infoState = InfoState.Slide;
        m_speed = SlideSpeed;

        // 開始位置.
        var pos = m_labelInfo.transform.localPosition;
        m_labelInfo.transform.localPosition = new Vector3(pos.x - 5000, pos.y);
    }

    /// <summary>
    /// 更新処理.
    /// </summary>
    public void OnFixedUpdate()
    {
        // 停止時.
        if (m_infoState == InfoState.Stop)
        {
            // Pauses until accumulated deltaTime exceeds three seconds, then starts scrolling.
            if (m_waitTime > 3f)
            {
                m_waitTime = 0;
                this.m_infoState = InfoState.Scroll;
                m_speed = ScrollSpeed;
            }
            else
            {
                this.m_waitTime += Time.deltaTime;
            }
            return;
        }

        // 座標.
        var pos = m_labelInfo.gameObject.transform.localPosition;

        // 終了.
        if (pos.x + m_labelInfo.width + MarginWidth < this.m_initPos)
        {
            // Reached once the label's right edge plus MarginWidth is left of the start x. For
            // example, with a start x of -100 and a width of 300, this happens when x drops below
            // -450.
            m_labelInfo.text = m_infoArray[m_ListNum];
            this.m_ListNum++;
            if (m_infoArray.Count <= this.m_ListNum)
            {
                this.m_ListNum = 0;
            }
            // Restarts from -m_initPos and slides left again at SlideSpeed.
            pos = new Vector3(-m_initPos, pos.y);
            m_speed = SlideSpeed;
            this.m_infoState = InfoState.Slide;
        }
        // スライド -> スクロール.
        else if (pos.x < m_initPos + m_speed)
        {
            // During Scroll this branch does nothing, so scrolling continues past the start x.
            if (this.m_infoState == InfoState.Slide)
            {
                pos = new Vector3(m_initPos, pos.y);
                this.m_infoState = InfoState.Stop;
            }
        }
        if (this.m_infoState != InfoState.Stop)
        {
            // 移動.
            m_labelInfo.gameObject.transform.localPosition = new Vector3(pos.x - m_speed, pos.y);
        }
    }

}
