/*
 * Recovery dialog that lists the user's EXP items. The scroll view camera is started with the item
 * prefab and setItem. Each time the dialog opens, the camera is refiltered to the current list
 * length, and the blank text is shown when that length is zero.
 */
using Comm.Core.Api.GenericObjects.User.UItem;
using System.Collections.Generic;
using UnityEngine;

public class UIDialogGetEXP : UIDialogRecoverBase
{
    protected override void init()
    {
        m_type = Sys.ItemEffectType.EXP;
        initScrollViewCamera();
    }

    protected override void resetScrollViewCamera()
    {
        m_camera.OnFilter(getItemExpLength(), true);
    }

    protected override void setBlank()
    {
        bool isEmpty = getItemExpLength() == 0;
        m_scrollView.blankText.gameObject.SetActive(isEmpty);
    }

    private void initScrollViewCamera()
    {
        m_camera.OnStart(PathItem, 0, m_tagName, setItem);
    }

    private void setItem(int index, GameObject gameObject)
    {
        List<UItemObject> item = SysUser.GetEXPItemList();
        // A null list, or an index past the end of the list, leaves the cell untouched.
        if (item == null || item.Count <= index)
        {
            return;
        }
        UIDialogRecoverItem recItem = gameObject.GetComponent<UIDialogRecoverItem>();
        recItem.Init(item[index].item_id, 1);
    }

    private int getItemExpLength()
    {
        List<UItemObject> item = SysUser.GetEXPItemList();
        return item != null ? item.Count : 0;
    }
}
