/*
 * Exposes the text of the dialog's UIDialogText label as a property, and ignores assignments of
 * null.
 */
using UnityEngine;

public class UIDialogSimple : UIDialog
{
    public string Text
    {
        get
        {
            return ui.GetComponent<UIDialogText>().label.text;
        }
        set
        {
            if (value != null)
            {
                ui.GetComponent<UIDialogText>().label.text = value;
            }
        }
    }
}
