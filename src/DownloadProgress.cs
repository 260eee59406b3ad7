/*
 * A base panel that shows download progress with two bars, a count title and five speed icons.
 * Awake adds a SmartPointerObject, turns it off and fills the display as finished. SetProgress
 * with an info object shows the panel first and then updates bars, count and speed icons. The
 * float overload only updates the bars and count. Showing and hiding check the pointer's IsOn,
 * switch the GameObject on or off, then call the subclass hooks on() or off(). Update advances a
 * Procedure that subclasses reach through Proc.
 */
using System;
using UnityEngine;

public abstract class DownloadProgress : MonoBehaviour
{
    /// <summary>
    /// Receives the now values in setProgress. Only m_progressAll gets a count title here.
    /// </summary>
    [SerializeField] private ProgressAll m_progressNow;
    [SerializeField] private ProgressAll m_progressAll;
    [SerializeField] private Speed m_speed;

    private Procedure m_proc = new Procedure();
    protected Procedure Proc
    {
        get { return m_proc; }
    }

    [Serializable]
    public class Progress
    {
        [SerializeField] private UISprite m_spriteBar;
        [SerializeField] private UILabel m_labelTitle;
        [SerializeField] private UILabel m_labelParcent;

        public void SetParcent(float progress, ulong size)
        {
            // Progress is treated as a fraction, so 0.4567 shows as "45.67" and fills the bar to
            // that fraction. The size argument is not displayed.
            m_labelParcent.text = string.Format("{0:f2}", progress * 100);
            m_spriteBar.fillAmount = progress;
        }

        public void SetTitle(string title)
        {
            m_labelTitle.text = title;
        }
    }

    [Serializable]
    public class ProgressNow : Progress
    {

    }

    [Serializable]
    public class ProgressAll : Progress
    {
        public void SetCount(int now, int total)
        {
            // A finishCount of 3 with a totalCount of 10 reads "3/10".
            SetTitle(now + "/" + total);
        }
    }

    [Serializable]
    public class Speed
    {
        [Serializable]
        public class SpeedItem
        {
            [SerializeField] private UISprite m_sprite;

            public void On(bool ret)
            {
                if (ret)
                {
                    m_sprite.spriteName = "Sakura_1";
                }
                else
                {
                    m_sprite.spriteName = "Sakura_0";
                }
            }
        }

        [SerializeField] private SpeedItem m_item1;
        [SerializeField] private SpeedItem m_item2;
        [SerializeField] private SpeedItem m_item3;
        [SerializeField] private SpeedItem m_item4;
        [SerializeField] private SpeedItem m_item5;

        /// <summary>
        /// Lights the first count icons and dims the rest, so 3 lights items 1 to 3. A count of 0
        /// or less dims all five, and 5 or more lights them all.
        /// </summary>
        public void SetCount(int count)
        {
            m_item1.On(count > 0);
            m_item2.On(count > 1);
            m_item3.On(count > 2);
            m_item4.On(count > 3);
            m_item5.On(count > 4);
        }
    }

    private SmartPointerObject m_pointer;
    private void Awake()
    {
        m_pointer = gameObject.AddComponent<SmartPointerObject>();
        // Starting off lets the IsOn check in setOn pass on the first SetProgress, so the panel
        // gets shown.
        m_pointer.Off(1);

        var info = new AppAssetOrder.Info();
        info.nowProgress = 1.0f;
        info.nowSize = 0;
        info.nowSizeMax = 0;
        info.totalProgress = 1.0f;
        info.totalSize = 0;
        info.totalSizeMax = 0;
        info.totalCount = 0;
        info.finishCount = 0;
        // The starting display has both bars full, the title "0/0" and three speed icons lit.
        setProgress(info, 3);
    }

    private void Update()
    {
        // The Procedure advances once per frame for subclasses that use Proc.
        m_proc.Update();
    }

    public void SetProgress(AppAssetOrder.Info info, int speed)
    {
        // Showing happens before the update, so the first call after Off runs on() and resets the
        // speed.
        setOn();
        setProgress(info, speed);
    }

    public void SetProgress(float nowProgress, ulong nowSizeMax, float totalProgress, ulong totalSizeMax, int finishCount, int totalCount)
    {
        // This overload neither shows the panel nor changes the speed icons.
        setProgress(nowProgress, nowSizeMax, totalProgress, totalSizeMax, finishCount, totalCount);
    }

    private void setProgress(AppAssetOrder.Info info, int speed)
    {
        m_progressNow.SetParcent(info.nowProgress, info.nowSizeMax);
        m_progressAll.SetParcent(info.totalProgress, info.totalSizeMax);
        m_progressAll.SetCount(info.finishCount, info.totalCount);
        m_speed.SetCount(speed);
    }

    private void setProgress(float nowProgress, ulong nowSizeMax, float totalProgress, ulong totalSizeMax, int finishCount, int totalCount)
    {
        m_progressNow.SetParcent(nowProgress, nowSizeMax);
        m_progressAll.SetParcent(totalProgress, totalSizeMax);
        m_progressAll.SetCount(finishCount, totalCount);
    }

    protected void setOn()
    {
        // Repeated calls while the panel is shown return here, so on() and the speed reset run
        // once per showing.
        if (m_pointer.IsOn)
            return;

        m_pointer.On();

        gameObject.SetActive(true);
        on();

        //速度リセット
        MonoSingleton<AppDownloadProgress>.Instance.ResetSpeed();
    }

    public void Off()
    {
        // Returns early when the panel is already hidden, so off() runs once per hiding.
        if (!m_pointer.IsOn)
            return;

        m_pointer.Off(1);

        gameObject.SetActive(false);
        off();
    }

    public bool IsOn
    {
        get { return m_pointer.IsOn; }
    }

    /// <summary>
    /// Subclass hooks, called after the GameObject has been activated or deactivated.
    /// </summary>
    protected abstract void on();
    protected abstract void off();
}
