// Stand-in for NGUI's UICenterOnChild (with the game's start hook and kept target): springs the scroll view to centre one child.
using System;
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public OnCenterCallback onCenter;

    // Raised when the component starts, after its first recentring.
    public Action onStart;

    UIScrollView mScrollView;
    GameObject mCenteredObject;
    bool mSaveLastTarget;

    // Keeps the last centred child as Recenter's target when no child is nearer.
    public void SetSaveLastTarget(bool save)
    {
        mSaveLastTarget = save;
    }

    void Start()
    {
        Recenter();
        if (onStart != null) onStart();
    }

    // Centres the active child nearest the middle of the panel.
    public void Recenter()
    {
        if (mScrollView == null) mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (mScrollView == null) return;
        Vector3 centre = PanelCentre(mScrollView.panel);
        Transform closest = null;
        float min = float.MaxValue;
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (!t.gameObject.activeInHierarchy) continue;
            float d = (t.position - centre).sqrMagnitude;
            if (d < min)
            {
                min = d;
                closest = t;
            }
        }
        if (closest == null && mSaveLastTarget && mCenteredObject != null) closest = mCenteredObject.transform;
        CenterOn(closest);
    }

    // Springs the panel so the target sits at its centre (on the axes the view moves on), then reports it.
    public void CenterOn(Transform target)
    {
        if (mScrollView == null) mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (mScrollView == null || target == null) return;
        UIPanel panel = mScrollView.panel;
        Transform panelTrans = panel.transform;
        Vector3 offset = panelTrans.InverseTransformPoint(target.position) - panelTrans.InverseTransformPoint(PanelCentre(panel));
        if (!mScrollView.canMoveHorizontally) offset.x = 0f;
        if (!mScrollView.canMoveVertically) offset.y = 0f;
        offset.z = 0f;
        mCenteredObject = target.gameObject;
        SpringPanel.Begin(panel.gameObject, panelTrans.localPosition - offset, 8f);
        if (onCenter != null) onCenter(mCenteredObject);
    }

    static Vector3 PanelCentre(UIPanel panel)
    {
        Vector3[] c = panel.worldCorners;
        return (c[0] + c[2]) * 0.5f;
    }
}
