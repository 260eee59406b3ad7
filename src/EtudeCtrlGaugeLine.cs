/*
 * Holds the animators for one gauge line, and In or On plays the animator at a given index.
 */
using UnityEngine;

public class EtudeCtrlGaugeLine : MonoBehaviour
{
    [SerializeField]
    private EtudeAnimatorHelper[] m_animatorHelperlist;

    public void SetActive(bool enable)
    {
        gameObject.SetActive(enable);
    }

    public void In(int index)
    {
        // The index is not checked here, so an out-of-range value throws IndexOutOfRangeException.
        m_animatorHelperlist[index].In(null, null);
    }

    public void On(int index)
    {
        m_animatorHelperlist[index].On(null, null);
    }
}
