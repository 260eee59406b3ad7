/*
 * Base for recovery item dialogs that share one UIDialogRecoverManager. Additional prepares the
 * manager and scroll view and lets the subclass set up its list. In registers the dialog with the
 * manager and refreshes the list and blank text, and Out unregisters it. Additional must run
 * before In or Out, since both read the manager instance and the scroll view it caches.
 */
using System;
using UnityEngine;

public abstract class UIDialogRecoverBase : UIDialog
{
    protected const string PathItem = "Prefab/UI/Dialog/DialogContL_Item_RecoverLp";
    protected Action m_finishDel;
    protected string m_tagName;
    protected UIDialogScrollView m_scrollView;
    protected UIScrollViewCamera m_camera;
    protected Sys.ItemEffectType m_type;

    public void Additional(Action finishDel, string tagName)
    {
        // The manager is added to the current scene object only once, so a later call with a
        // different tagName does not change its TagName.
        if (MonoSingleton<UIDialogRecoverManager>.Instance == null)
        {
            AppSceneManager.CurrentGameObject.AddComponent<UIDialogRecoverManager>();
            MonoSingleton<UIDialogRecoverManager>.Instance.TagName = tagName;
        }
        m_finishDel = finishDel;
        m_tagName = tagName;
        m_scrollView = ui.GetComponent<UIDialogScrollView>();
        m_camera = m_scrollView.scrollViewCamera;
        init();
        m_scrollView.blankText.text = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_BlankText_Item);
    }

    public override void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        MonoSingleton<UIDialogRecoverManager>.Instance.BaseDialog = this;
        resetScrollViewCamera();
        setBlank();
        GameObjectDelegate delegater = go =>
        {
            if (finishDel != null)
            {
                finishDel(go);
            }
        };
        base.In(delegater, updateDel);
    }

    public override void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        MonoSingleton<UIDialogRecoverManager>.Instance.OnRefreshCallBack = null;
        MonoSingleton<UIDialogRecoverManager>.Instance.BaseDialog = null;
        GameObjectDelegate delegater = go =>
        {
            if (m_finishDel != null)
            {
                m_finishDel();
            }
            if (finishDel != null)
            {
                finishDel(go);
            }
        };
        base.Out(delegater, updateDel);
    }

    protected abstract void init();
    protected abstract void resetScrollViewCamera();
    protected abstract void setBlank();
}
