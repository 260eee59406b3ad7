/*
 * An item info dialog with two overloads: one takes an event info object, the other a raw type and
 * option id. Both return without opening unless the type is a consumable, other or training item.
 * Otherwise they open the dialog, set the title to the item name, and fill the cached main
 * component.
 */
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;

public class UIDialogContM_ItemInfo : UIDialog
{
    private DialogContM_ItemInfo m_uiMain;

    public void In(
        ItemEventInfoObject info,
        GameObjectDelegate finishDel = null
    )
    {
        if (!Sys.CheckItemType(info.type, Sys.ItemType.ConsumeItem, Sys.ItemType.OthersItem, Sys.ItemType.TrainingItem))
        {
            return;
        }

        base.In(finishDel);
        // option_id must have a value here; Value on an empty nullable throws
        // InvalidOperationException.
        title.label.text = SysString.GetItemName(info.option_id.Value);

        // The main component is fetched once and reused on later opens.
        if (m_uiMain == null)
        {
            m_uiMain = ui.GetComponent<DialogContM_ItemInfo>();
        }
        m_uiMain.Setup(info, TagName);
    }

    public void In(
        int type, int? option_id,
        GameObjectDelegate finishDel = null
    )
    {
        if (!Sys.CheckItemType(type, Sys.ItemType.ConsumeItem, Sys.ItemType.OthersItem, Sys.ItemType.TrainingItem))
        {
            return;
        }

        base.In(finishDel);
        title.label.text = SysString.GetItemName(option_id.Value);

        if (m_uiMain == null)
        {
            m_uiMain = ui.GetComponent<DialogContM_ItemInfo>();
        }
        m_uiMain.Setup(type, option_id, TagName);
    }
}
