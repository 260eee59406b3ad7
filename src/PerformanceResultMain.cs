/*
 * Shows held and earned points, plays an In animation, waits half a second, then counts the earned
 * amount over into the held total with a coin sound. Callers chain the Set methods, SetPt first
 * because it fixes the start values and redraws both counters, then call Run; Run's callback fires
 * when the count ends. The animator callback, both coroutines and IsEnd share m_endFlg, which
 * DoForceEnd sets to cut the count short.
 */
using System;
using System.Collections;
using PrideRia;
using UnityEngine;
using XLua;

[Hotfix]
public class PerformanceResultMain : MonoBehaviour
{
    [Serializable]
    public class UI
    {
        [Serializable]
        public class PtGet
        {
            public UITable table;
            /// <summary>
            /// Digits are stored ones-first: the leading digit sits at index digit-count minus one
            /// and the ones digit at index 0.
            /// </summary>
            public UISprite[] numList;
            /// <summary>
            /// Only the first entry is used, shown once the value has four or more digits.
            /// </summary>
            public UISprite[] commaList;
            /// <summary>
            /// Index 0 is applied when the counter appears and index 1 once the count-up is done.
            /// </summary>
            public WidgetColorContainerMaster colorContainer;
        }

        [Serializable]
        public class PtHave
        {
            public UITable table;
            public UISprite[] numList;
            /// <summary>
            /// One entry is shown per full group of three digits after the first; the rest stay
            /// hidden.
            /// </summary>
            public UISprite[] commaList;
            public UILabel title;
            public UISprite icon;
        }

        [Serializable]
        public class Bonus
        {
            public BonusLabel coin;
        }

        [Serializable]
        public class BonusLabel
        {
            public GameObject obj;
            public UILabel label;

            public void Enable()
            {
                obj.SetActive(true);
            }

            public void Disable()
            {
                obj.SetActive(false);
            }

            public void SetText(string text_)
            {
                label.text = text_;
            }
        }

        public PtGet ptGet;
        public PtHave ptHave;
        public Bonus bonus;
        public Animator animator;
    }

    [SerializeField] [Header("UI")] private UI m_ui;

    private Procedure m_proc;
    private Action m_resultAction;

    /// <summary>
    /// The start value of the count-up, have minus get, unless SetPt saw no change.
    /// </summary>
    private long m_ptHave;
    private long m_ptGet;
    /// <summary>
    /// True when held points did not change, so resultAction skips the count-up.
    /// </summary>
    private bool m_ptOver;

    private Vector3[] m_ptGetVector3;
    private Vector3[] m_ptHaveVector3;
    /// <summary>
    /// Set by resultEnd or DoForceEnd; effectPt checks it every frame to stop early.
    /// </summary>
    private bool m_endFlg;
    const string CueNameCoin = "1";
    /// <summary>
    /// Fetched in Run and used by effectPt to start and stop the coin sound.
    /// </summary>
    AppCueSheet m_cueSheet;

    void Start()
    {
    }

    public bool IsEnd()
    {
        return m_endFlg;
    }

    /// <summary>
    /// Example: prev 100, have 150, get 50 starts at 100 and counts up to 150. Equal prev and have
    /// shows have as is, with no count-up. The earned table stays hidden until the In animation
    /// ends.
    /// </summary>
    public PerformanceResultMain SetPt(long prevPt_, long havePt_, long getPt_)
    {
        m_ptOver = false;
        if (prevPt_ != havePt_)
        {
            m_ptHave = havePt_ - getPt_;
        }
        else
        {
            m_ptHave = havePt_;
            m_ptOver = true;
        }

        m_ptGet = getPt_;
        setSpritePtHave();
        setSpritePtGet();
        m_ui.ptGet.table.gameObject.SetActive(false);
        App.Log("SetCoin haveCoin:" + m_ptHave + "  getCoin:" + m_ptGet);
        return this;
    }

    public PerformanceResultMain SetTitle(string title_ = "")
    {
        m_ui.ptHave.title.text = title_;
        return this;
    }

    /// <summary>
    /// An empty name keeps the current sprite.
    /// </summary>
    public PerformanceResultMain SetIcon(string spriteName_ = "")
    {
        if (spriteName_.Length > 0)
        {
            m_ui.ptHave.icon.spriteName = spriteName_;
        }

        return this;
    }

    public PerformanceResultMain SetTextBonus(string text_ = "")
    {
        // An empty text hides the bonus row rather than showing it blank.
        if (text_.Length > 0)
        {
            m_ui.bonus.coin.Enable();
            m_ui.bonus.coin.SetText(text_);
        }
        else
        {
            m_ui.bonus.coin.Disable();
        }

        return this;
    }

    /// <summary>
    /// A negative argument, including the default, draws m_ptGet; passing 0 draws a zero.
    /// </summary>
    private void setSpritePtGet(long getPt_ = -1)
    {
        if (getPt_ < 0)
        {
            getPt_ = m_ptGet;
        }

        var coinCharArray = getPt_.ToString().ToCharArray();
        var coinLength = coinCharArray.Length;
        var commaFlag = true;
        if (coinLength < 4)
        {
            commaFlag = false;
        }

        m_ui.ptGet.commaList[0].gameObject.SetActive(commaFlag);
        var coinCounter = 0;
        // Example: 1234 in six slots hides slots 5 and 4 and puts 1, 2, 3, 4 into slots 3 down to
        // 0.
        for (var i = m_ui.ptGet.numList.Length - 1; i >= 0; i--)
        {
            if (i < coinLength)
            {
                m_ui.ptGet.numList[i].gameObject.SetActive(true);
                m_ui.ptGet.numList[i].spriteName = "Num_Coin_" + coinCharArray[coinCounter];
                coinCounter++;
            }
            else
            {
                m_ui.ptGet.numList[i].gameObject.SetActive(false);
            }
        }

        m_ui.ptGet.table.Reposition();
    }

    private void setSpritePtHave(long havePt_ = -1)
    {
        if (havePt_ < 0)
        {
            havePt_ = m_ptHave;
        }

        var coinCharArray = havePt_.ToString().ToCharArray();
        var coinLength = coinCharArray.Length;
        var commaNumLength = 0;
        var commaListLength = m_ui.ptHave.commaList.Length;
        // Example: 7 digits give (7-1)/3 = 2 commas; 3 digits give none.
        commaNumLength = (coinLength - 1)/3;
        for (int i = 0; i < commaListLength; i++)
        {
            if (i < commaNumLength)
            {
                m_ui.ptHave.commaList[i].gameObject.SetActive(true);
            }
            else
            {
                m_ui.ptHave.commaList[i].gameObject.SetActive(false);
            }
        }

        var coinCounter = 0;
        for (var i = m_ui.ptHave.numList.Length - 1; i >= 0; i--)
        {
            if (i < coinLength)
            {
                m_ui.ptHave.numList[i].gameObject.SetActive(true);
                m_ui.ptHave.numList[i].spriteName = "Num_Coin_" + coinCharArray[coinCounter];
                coinCounter++;
            }
            else
            {
                m_ui.ptHave.numList[i].gameObject.SetActive(false);
            }
        }

        m_ui.ptHave.table.Reposition();
    }

    public void DoForceEnd()
    {
        m_endFlg = true;
    }

    /// <summary>
    /// The callback runs before the object is deactivated, after Out completes.
    /// </summary>
    public void ResultOut(Action result_ = null)
    {
        AnimatorHelper.Get(m_ui.animator).Play("Out",
            delegate(GameObject go)
            {
                if (result_ != null)
                {
                    result_();
                }

                gameObject.SetActive(false);
            });
    }

    public void Run(Action result_ = null)
    {
        // With nothing held and nothing earned, the screen is never shown and the callback fires
        // at once.
        if ((m_ptHave < 1) && (m_ptGet < 1))
        {
            if (result_ != null)
            {
                result_();
            }
        }
        else
        {
        m_cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(SysSound.GeResultSe().cueSheetName);
        // Called later by resultEnd, once the count-up finishes.
        m_resultAction = result_;
        m_endFlg = false;
        gameObject.SetActive(true);
        // After In completes, resets the colour, reveals the earned table hidden by SetPt and
        // starts the count-up.
        AnimatorHelper.Get(m_ui.animator).Play("In",
            delegate (GameObject go)
            {
                m_ui.ptGet.colorContainer.ApplyColorIndex = 0;
                m_ui.ptGet.table.gameObject.SetActive(true);
                setSpritePtGet();
                m_ui.ptHave.table.Reposition();
                 this.StartCoroutine(this.resultAction());
                       
       });
        }
    }

    IEnumerator resultAction()
    {
        yield return new WaitForSeconds(0.5f);
        // The final values are drawn after effectPt, so a forced stop still ends at have plus get
        // with zero earned.
        if (!m_ptOver)
        {
            yield return StartCoroutine(effectPt());
            setSpritePtHave(m_ptHave + m_ptGet);
            setSpritePtGet(0);
            m_ui.ptGet.colorContainer.ApplyColorIndex = 1;
        }

        resultEnd();
    }

    private void resultEnd()
    {
        m_endFlg = true;
        if (m_resultAction != null)
        {
            m_resultAction();
        }
    }

    IEnumerator effectPt()
    {
        // Waits one frame before the sound starts.
        yield return false;
        var t = 1.5f;
        float cnt = 0;
        var _ptHave = 0L;
        var _ptGet = 0L;
        var _ptTotal = 0L;
         m_cueSheet.playSe(CueNameCoin, null);
        while (true)
        {
            // cnt is capped at 1.5 s so the fraction never passes 1; e.g. m_ptGet 200 at 0.75 s
            // moves 100.
            cnt = Mathf.Min(cnt + Time.deltaTime, t);
            _ptHave = (long) Mathf.Lerp(0, m_ptGet, cnt/t);
            _ptGet = m_ptGet - _ptHave;
            _ptTotal = m_ptHave + _ptHave;

            setSpritePtHave(_ptTotal);
            setSpritePtGet(_ptGet);
            if (m_endFlg)
            {
                break;
            }

            if (_ptHave >= m_ptGet || cnt >= t)
            {
                break;
            }

            yield return false;
        }
        // The sound stops whether the loop ended by time or by m_endFlg.
        m_cueSheet.stop(CueNameCoin, false);
      yield return  true;
    }
}
