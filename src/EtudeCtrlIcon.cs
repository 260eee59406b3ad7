/*
 * Shows or hides the lead and guest icon objects, then has the table lay out its children again.
 */
using UnityEngine;

public class EtudeCtrlIcon : MonoBehaviour
{
    [SerializeField]
    private UITable m_ctrlIcon;
    [SerializeField]
    private GameObject m_ctrlLeadIcon;
    [SerializeField]
    private GameObject m_ctrlGuestIcon;

    public void SetActiveIcon(bool enableLead, bool enableGuest)
    {
        m_ctrlLeadIcon.SetActive(enableLead);
        m_ctrlGuestIcon.SetActive(enableGuest);
        // Runs after both SetActive calls so the layout reflects the new visibility.
        m_ctrlIcon.Reposition();
    }
}
