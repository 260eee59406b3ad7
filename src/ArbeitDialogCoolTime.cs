/*
 * Builds a single-button error dialog with a caution icon and a close button through
 * ArbeitDialogBase. The title and body are fixed strings read when the dialog is first created.
 * Set does nothing, so later In calls show the same text.
 */
using PrideRia;
using UnityEngine;

public class ArbeitDialogCoolTime : ArbeitDialogBase
{
    private string m_title;
    private string m_body;

    protected override UIDialog Create(GameObjectDelegate finish_)
    {
        m_title = SysString.GetCommon(FixedStringAppStringCmn.ID.Error);
        m_body = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitMain, 3468);

        return UIDialogManager.CreateSimple(UIDialog.Window.Error, UIDialog.Icon.Caution,
                    m_title, m_body,
                    UIDialog.Button.S_Mi,
                    null, null,
                    SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
                    finish_,
                    null, null,
                    App.UI.Front, "Arbeit");
    }

    protected override void Set(UIDialog dialog_)
    {
    }
}
