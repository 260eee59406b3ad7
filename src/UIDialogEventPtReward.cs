/*
 * An event point reward dialog that caches its main component on first use, fills it with the text
 * and reward info, and then opens.
 */
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;

public class UIDialogEventPtReward : UIDialog
{
    private UIDialogEventPtRewardMain main;

    public void In(
        string uiText,
        ItemEventInfoObject info,
        GameObjectDelegate finishDel = null
    )
    {
        if (main == null)
        {
            main = ui.GetComponent<UIDialogEventPtRewardMain>();
        }

        // Setup runs before base.In, so the content is ready when the dialog opens.
        main.Setup(uiText, info, TagName);
        base.In(finishDel);
    }
}
