/*
 * Plays the helper's state named Loop when In is called.
 */
using UnityEngine;

public class EtudeCtrlMankaiGauge : MonoBehaviour
{
    [SerializeField]
    private EtudeAnimatorHelper m_animatorHelper;

    public void In()
    {
        m_animatorHelper.Play("Loop", null, null);
    }
}
