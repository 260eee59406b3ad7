using System;

/// <summary>
/// Remaining whole seconds are derived from the master game time. During the last CountDown
/// seconds, IsCountDownMoment is raised for the single update in which each new second starts.
/// </summary>
public class ArbeitInGameTime
{
    /// <summary>
    /// Arbeit Const
    /// </summary>
    public const int CountDown = 5;

    /// <summary>
    /// CountDown
    /// </summary>
    private int m_countDown;
    
    /// <summary>
    /// Current Time
    /// </summary>
    private float m_currentTime;
    
    /// <summary>
    /// GameTime RemainTime
    /// </summary>
    private int m_remainTime;
    
    /// <summary>
    /// In Game Data
    /// </summary>
    private ArbeitInGameData m_inGameData;

    /// <summary>
    /// Current Time
    /// </summary>
    public float CurrentTime
    {
        get { return m_currentTime; }
    }

    /// <summary>
    /// Remain Time
    /// </summary>
    public int RemainTime
    {
        get { return m_remainTime; }
    }

    /// <summary>
    /// Is Countdown Time Whether
    /// </summary>
    public bool IsCountDownMoment { get; private set; }

    /// <summary>
    /// Is Start Countdown Time Whether
    /// </summary>
    public bool IsCountDownStart
    {
        // True for the whole of the second in which RemainTime equals CountDown, not only its
        // first update.
        get { return m_remainTime == CountDown; }
    }

    /// <summary>
    /// Is Countdown Mode Whether
    /// </summary>
    public bool IsCountDown
    {
        get { return m_remainTime <= CountDown; }
    }

    /// <summary>
    /// Whether game end
    /// </summary>
    public bool IsEnd
    {
        get { return m_remainTime <= 0; }
    }

    /// <summary>
    /// Game Time
    /// </summary>
    public float GameTime
    {
        get { return m_inGameData.Master.GetTime(); }
    }

    /// <summary>
    /// CountDown Launch Event
    /// </summary>
    public Action CountDownStartEvent;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <returns></returns>
    public ArbeitInGameTime(ArbeitInGameData inGameData_)
    {
        m_inGameData = inGameData_;
    }

    /// <summary>
    /// Initiator
    /// </summary>
    public void Init()
    {
        // Init must be called before each run so the countdown restarts at 5.
        m_countDown = CountDown;
        m_currentTime = 0;
        m_remainTime = 0;
        IsCountDownMoment = false;
    }

    /// <summary>
    /// Update
    /// </summary>
    /// <param name="delta_"></param>
    public void Update(float delta_)
    {
        m_currentTime += delta_;
        // The cast truncates toward zero. Example: 30 s master time with 25.4 s elapsed gives 4.
        // After overrunning, values between -1 and 0 truncate to 0, so IsEnd still holds.
        m_remainTime = (int)(m_inGameData.Master.GetTime() - m_currentTime);

        if (!IsCountDown) return;

        // m_countDown always tracks the next second to flag. A frame long enough to skip a whole
        // second leaves it stuck, and no later second is flagged.
        if (m_remainTime != m_countDown)
        {
            // It is Countdown Mode
            if (IsCountDownMoment)
            {
                // Countdown Time Whether Set false
                IsCountDownMoment = false;
            }
        }
        else
        {
            // Countdown Time Whether Set true
            if (m_remainTime == m_countDown)
            {
                // Decrementing here means the same second is flagged only once, even across many
                // frames.
                m_countDown--;
                IsCountDownMoment = true;
            }
        }
    }
}
