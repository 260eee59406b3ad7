/*
 * Shows the running login total, the days left until the next total-count bonus, and that bonus's
 * icon. Init reads the total login count and looks up the bonus threshold for it. Refresh acts
 * only when the days-left label reads 0. It then looks up the threshold for one more login than
 * the total, so the panel points at the following bonus.
 */
using UnityEngine;

//-------------------------------------------------------------------------
/// <summary>
/// ログインボーナスノーマルの通算表示のクラス
/// </summary>
//-------------------------------------------------------------------------
public class LoginBonusNormalTotal : MonoBehaviour
{
    [SerializeField]
    private UILabel m_labelTotal;
    [SerializeField]
    private UILabel m_labelNextBonus;
    [SerializeField]
    private UITexture m_textureNextPresent;
    /// <summary>
    /// Set once in Init. setTotal always counts the days left from this value, even when Refresh
    /// looks up a later threshold.
    /// </summary>
    private int m_currentCount;

    public void Init()
    {
        m_currentCount = SysUser.GetTotalLoginCount();
        m_labelTotal.text = "" + m_currentCount;
        this.setTotal(this.m_currentCount);
    }

    /// <summary>
    /// 累計の更新
    /// </summary>
    public void Refresh()
    {
        //もし残り0日なら、累計を一件他のものにする
        if (this.m_labelNextBonus.text == "0")
        {
            int total = SysUser.GetTotalLoginCount();
            this.setTotal(total + 1);
        }
    }

    /// <summary>
    /// 累計ログイン数の設定
    /// </summary>
    /// <param name="loginCount"></param>
    private void setTotal(int loginCount)
    {
        Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject justObject = SysMaster.GetJustNearestMoreThan(loginCount);
        // Example: with m_currentCount at 12 and a returned just_num of 15, the label shows 3.
        this.setNext(justObject.just_num - this.m_currentCount);
        string icon = SysPath.GetIcon(justObject.type, justObject.option_id);
        this.setTexture(icon);
    }

    /// <summary>
    /// 次のログインボーナスまでの日数を設定
    /// </summary>
    /// <param name="nextNum"></param>
    private void setNext(int nextNum)
    {
        this.m_labelNextBonus.text = "" + nextNum;
    }

    /// <summary>
    /// ボーナス画像を設定
    /// </summary>
    /// <param name="path"></param>
    private void setTexture(string path)
    {
        this.m_textureNextPresent.mainTexture = AppResourceManager.Load<Texture>(path, "LoginBonus");
    }
}
