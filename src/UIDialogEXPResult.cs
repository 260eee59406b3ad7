
/// <summary>
/// Fills the title with the item's type string and the result item with its EXP data, then opens
/// the dialog.
/// </summary>
public class UIDialogEXPResult : UIDialog
{
    public void In(UIDialogRecoverManager.UseItemInfo m_item)
    {
        string strTitle = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Exp_Title02);
        title.label.text = string.Format(strTitle, m_item.typeString);

        UIDialogResultItem resultItem = ui.GetComponent<UIDialogResultItem>();
        resultItem.InitEXP(m_item);

        base.In(null, null);
    }

}
