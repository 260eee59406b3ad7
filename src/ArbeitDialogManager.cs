/*
 * Creates the four Arbeit dialogs (belt, reward, cool time and injustice) as one group. Each is
 * built once in the constructor and handed out through read-only properties, so all callers share
 * the same instances.
 */
using UnityEngine;

//バイトダイアログ管理クラス
public class ArbeitDialogManager
{
    //ベルト
    private ArbeitDialogBelt m_belt;
    public ArbeitDialogBelt Belt
    {
        get { return m_belt; }
    }

    //プロパティ
    private ArbeitDialogReward m_reward;
    /// <summary>
    /// 報酬獲得ダイアログ
    /// </summary>
    public ArbeitDialogReward Reward
    {
        get { return m_reward; }
    }

    private ArbeitDialogCoolTime m_coolTime;
    public ArbeitDialogCoolTime CoolTime
    {
        get { return m_coolTime; }
    }

    private ArbeitDialogInJustice m_injustice;
    public ArbeitDialogInJustice Injustice
    {
        get { return m_injustice; }
    }
    public ArbeitDialogManager(string tagName_)
    {
        m_belt = new ArbeitDialogBelt();
        m_reward = new ArbeitDialogReward();
        m_coolTime = new ArbeitDialogCoolTime();
        m_injustice = new ArbeitDialogInJustice();
    }
}
