/*
 * Builds a single-button caution dialog with a close button, placed on App.UI.Fore. Its title and
 * body are fixed strings read once at creation. Set is empty, so the reused dialog keeps that
 * text.
 */
using PrideRia;
using UnityEngine;

public class ArbeitDialogInJustice : ArbeitDialogBase
{
    private string m_title;
    private string m_body;

    protected override UIDialog Create(GameObjectDelegate finish_)
    {
        m_title = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitMain, 3433);
        m_body = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitMain, 3432);

        return UIDialogManager.CreateSimple_Mi(UIDialog.Icon.Caution, m_title, m_body, SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close), finish_, App.UI.Fore, "Arbeit");
    }

    protected override void Set(UIDialog dialog_)
    {
    }
}
