/*
 * Shows a scrolling list of link skills in a dialog. Additional must run first: it finds the
 * scroll view, starts its item camera with the item prefab and the setupItem callback, and sets
 * the blank text. In then stores the list, sets the item count and shows the blank text only when
 * the list is empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIDialogLinkSkill : UIDialog
{
    private const string PathLinkItem = "Prefab/UI/Dialog/DialogContL_LinkSkill_Item.prefab";

    private UIDialogScrollView m_scrollView;

    private List<SysUser.SkillParamator> m_currentList;

    public UIDialogLinkSkill()
    {
        this.m_currentList = new List<SysUser.SkillParamator>();
    }

    public void Additional()
    {
        this.m_scrollView = base.ui.GetComponent<UIDialogScrollView>();
        this.m_scrollView.linkItem.SetLayerChildren(LayerMask.NameToLayer("MainScrollView"), false);
        this.m_scrollView.scrollViewCamera.OnStart("Prefab/UI/Dialog/DialogContL_LinkSkill_Item.prefab", 0, this.TagName, new Action<int, GameObject>(this.setupItem), null);
        this.m_scrollView.blankText.text = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_BlankText_Skill);
    }

    public void In(List<SysUser.SkillParamator> linkObjectList, GameObjectDelegate finishDel = null)
    {
        this.m_currentList = linkObjectList;
        this.m_scrollView.scrollViewCamera.OnFilter(linkObjectList.Count, true);
        this.setBlank(linkObjectList.Count == 0);
        base.In(finishDel, null);
    }

    private void setupItem(int index, GameObject prefab)
    {
        DialogContLLinkSkillItemMain component = prefab.GetComponent<DialogContLLinkSkillItemMain>();
        // index comes from the scroll view and must lie within m_currentList, which In replaces
        // before it sets the count.
        component.Setup(this.m_currentList[index]);
    }

    private void setBlank(bool enable)
    {
        this.m_scrollView.blankText.gameObject.SetActive(enable);
    }
}
