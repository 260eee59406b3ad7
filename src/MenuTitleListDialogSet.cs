/*
 * Small single-button text dialog whose message contains a title name. Set(string) stores the name
 * and returns the same instance for chaining. The overridden Set(UIDialog) inserts that name into
 * TitleList string 1822. Create places the dialog on the fore layer under the "TitleList" tag, and
 * finish_ runs when its button is pressed.
 */
using PrideRia;

public class MenuTitleListDialogSet : MenuTitleListDialogBase
{

    private string m_titleName;

    public MenuTitleListDialogSet()
    {

    }

    protected override UIDialog Create(GameObjectDelegate finish_)
    {
        return UIDialogManager.Create
        (
            UIDialog.Window.Small, UIDialog.Icon.None,
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1821),
            "Prefab/UI/Dialog/DialogContS_Text",
            UIDialog.Button.S_Mi,
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921),
            finish_,
            App.UI.Fore,
            "TitleList"
        );
    }

    protected override void Set(UIDialog dialog_)
    {
        var dialogText = dialog_.ui.GetComponent<UIDialogText>();
        // If the name was never set, string.Format treats the null argument as an empty string.
        dialogText.label.text = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.TitleList, 1822), this.m_titleName);
    }

    public MenuTitleListDialogSet Set(string titleName_)
    {
        this.m_titleName = titleName_;
        return this;
    }
}
