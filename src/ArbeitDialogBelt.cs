/*
 * Shows a text belt window, created on first use under the front UI layer. Set stores the text for
 * the next In. In activates the window and plays it with that text. It then runs the caller's
 * callback and deactivates the window again.
 */
using PrideRia;
using UnityEngine;

public class ArbeitDialogBelt
{
    private UIDialogBelt m_beltWindow;
    private string m_text;

    public void In(System.Action finish_ = null)
    {
        if(m_beltWindow == null)
        {
            create();
        }
        m_beltWindow.gameObject.SetActive(true);
        m_beltWindow.In(m_text,obj=>
        {
            if(finish_ != null)
            {
                finish_();
            }
            m_beltWindow.gameObject.SetActive(false);
        });
    }

    public ArbeitDialogBelt Set(string text_)
    {
        m_text = text_;
        return this;
    }

    private void create()
    {
        m_beltWindow = UIDialogManager.CreateBelt(App.UI.Front, "Arbeit");
    }
}
