/*
 * Fills the LP recovery dialog's scroll view with one row per LP item from SysUser.GetLpItemList,
 * followed by a single diamond row; the camera asks setItem to fill each row by index.
 */
using Comm.Core.Api.GenericObjects.User.UItem;
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIDialogRecoverLP : UIDialogRecoverBase
{
    private const int DefaultDiamondUsage = 5;
    private const int DiamondNum = 1;

    public UIDialogRecoverLP()
    {
        return;
    }

    protected override void init()
    {
        base.m_type = Sys.ItemEffectType.LP;
        this.initScrollViewCamera();
        return;
    }

    protected override void resetScrollViewCamera()
    {
        // Row count is item count plus one for the diamond row, so 3 items give indices 0–2 as
        // items and 3 as diamond.
        base.m_camera.OnFilter(this.getItemLpLength() + 1, true);
        return;
    }

    protected override void setBlank()
    {
        // Blank text stays hidden, since the diamond row keeps the list non-empty.
        base.m_scrollView.blankText.gameObject.SetActive(false);
        return;
    }

    private void initScrollViewCamera()
    {
        base.m_camera.OnStart(PathItem, 0, base.m_tagName, new Action<int, GameObject>(this.setItem), null);
        return;
    }

    private void setItem(int index, GameObject gameObject)
    {
        List<UItemObject> objArray;
        UIDialogRecoverItem item;
        item = gameObject.GetComponent<UIDialogRecoverItem>();
        if (index < this.getItemLpLength())
        {
            objArray = SysUser.GetLpItemList();
            // The list is read again here; if it shrank since counting, the row is left unfilled.
            if (objArray == null || objArray.Count <= index)
            {
                return;
            }
            item.Init(objArray[index].item_id, 1, null, null);
        }
        else
        {
            item.InitDiamond(5, true);
        }
        return;
    }

    private int getItemLpLength()
    {
        List<UItemObject> objArray;
        objArray = SysUser.GetLpItemList();
        // A null list counts as zero items.
        return ((objArray != null) ? objArray.Count : 0);
    }
}
