/*
 * Shows a dialog that a subclass builds in Create and fills in Set. The dialog is built on the
 * first In and reused afterwards. Each In stores the action for the dialog's finish button in
 * m_finish. The parameterless In closes the dialog and then calls the FinishDel callback. The
 * other In runs the caller's action instead. InDel runs once the dialog's In animation reports
 * back.
 */
using PrideRia;
using UnityEngine;

public abstract class ArbeitDialogBase
{
    protected UIDialog m_dialog;
    private System.Action m_inDel;
    private System.Action m_finishDel;

    /// <summary>
    /// The callback built in inBase reads this field when it fires, so the most recent In call
    /// decides what finishing does, even though the dialog was created once.
    /// </summary>
    private System.Action m_finish;

    public ArbeitDialogBase FinishDel(System.Action del_)
    {
        m_finishDel = del_;
        return this;
    }

    public ArbeitDialogBase InDel(System.Action del_)
    {
        m_inDel = del_;
        return this;
    }

    public void In()
    {
        // This action only runs FinishDel from inside the dialog's Out callback, so FinishDel sees
        // the dialog already closed.
        m_finish = () =>
        {
            m_dialog.Out(obj_ =>
            {
                if (m_finishDel != null)
                {
                    m_finishDel();
                }
            });
        };
        inBase();
    }

    public void In(System.Action finish_)
    {
        m_finish = finish_;
        inBase();
    }

    private void inBase()
    {
        if (m_dialog == null)
        {
            // Create runs only for the first In; later calls reuse this dialog, so anything a
            // subclass must refresh each time belongs in Set.
            m_dialog = Create(obj =>
            {
                if (m_finish != null)
                {
                    m_finish();
                }
            });
            // The new dialog starts inactive before Set and In are applied to it.
            m_dialog.gameObject.SetActive(false);
        }
        Set(m_dialog);
        m_dialog.In(obj=>
        {
            if (m_inDel != null)
            {
                m_inDel();
            }
        });
    }

    /// <summary>
    /// This does nothing, and finish_ is never called, if In has not yet created the dialog.
    /// </summary>
    public void Out(System.Action finish_ = null)
    {
        if(m_dialog != null)
        {
            m_dialog.Out(obj_ =>
            {
                if(finish_!=null)
                {
                    finish_();
                }
            });
        }
    }

    protected abstract UIDialog Create(GameObjectDelegate finish_);
    protected abstract void Set(UIDialog dialog);
}
