/*
 * Switches between a normal tension counter and a remaining actors-high counter, depending on
 * whether the user's remaining_actorshigh is above zero, and plays a matching Animator state.
 */
using UnityEngine;

/// TitleBarマネージャーの、ティションの表示を制御する。
///
/// 【管轄】
/// TitleBarManager.cs
public class TensionController : MonoBehaviour
{
    private const string NumSpriteName = "Num_Gauge_{0}";

    [SerializeField]
    private UISprite m_spriteMain;

    [SerializeField]
    private Animator m_spriteAnime;

    [SerializeField]
    private OthersController m_tensionMain;

    [SerializeField]
    private GameObject m_actorsHighMain;

    [SerializeField]
    private UISprite m_actorsHighNum;

    public void OnUpdate()
    {
        // Without loaded user status nothing changes, including which object is visible.
        if (SysUser.Instance == null || SysUser.Instance.u_status == null)
        {
            return;
        }

        int nRemainingActorsHigh = SysUser.Instance.u_status.remaining_actorshigh;
        int nTension = SysUser.Instance.u_status.tension;

        if (nRemainingActorsHigh > 0)
        {
            // activeSelf is checked so that SetActive is called only when the visibility actually
            // changes.
            if (m_tensionMain.gameObject.activeSelf) m_tensionMain.gameObject.SetActive(false);
            if (!m_actorsHighMain.activeSelf) m_actorsHighMain.SetActive(true);

            // The count goes into a single sprite name, so 3 becomes Num_Gauge_3.
            m_actorsHighNum.spriteName = string.Format(NumSpriteName, nRemainingActorsHigh);
            m_spriteAnime.Play("Color_Loop");
            
        }
        else
        {
            if (!m_tensionMain.gameObject.activeSelf) m_tensionMain.gameObject.SetActive(true);
            if(m_actorsHighMain.activeSelf) m_actorsHighMain.SetActive(false);
            
            // The tension counter is drawn through that OthersController's own OnUpdate.
            m_tensionMain.OnUpdate();
            m_spriteAnime.Play("Color_Base");
        }
    }
}
