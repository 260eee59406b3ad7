// Stand-in for NGUI's UIWrapContent (with the game's reset helpers): a few children that wrap around as the scroll view moves, standing for many items.
using System.Collections.Generic;
using UnityEngine;

public class UIWrapContent : MonoBehaviour
{
    public int itemSize = 100;
    public int minIndex = 0;
    public int maxIndex = 0;

    protected UIPanel mPanel;
    protected UIScrollView mScroll;
    protected bool mHorizontal = false;
    protected List<Transform> mChildren = new List<Transform>();
    bool mInitPosDisable;
    Vector3 mLastPanelPos;

    // When set, Start keeps the children where they are instead of lining them up.
    protected void setInitPosDisable(bool disable)
    {
        mInitPosDisable = disable;
    }

    protected virtual void Start()
    {
        CacheScrollView();
        CollectChildren();
        if (!mInitPosDisable) ResetChildPositions();
        if (mPanel != null) mLastPanelPos = mPanel.transform.localPosition;
        WrapContent();
    }

    void Update()
    {
        if (mPanel == null) return;
        Vector3 pos = mPanel.transform.localPosition;
        if (pos == mLastPanelPos) return;
        mLastPanelPos = pos;
        WrapContent();
    }

    protected bool CacheScrollView()
    {
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        mScroll = mPanel != null ? mPanel.GetComponent<UIScrollView>() : null;
        if (mScroll == null) return false;
        mHorizontal = mScroll.movement == UIScrollView.Movement.Horizontal;
        return true;
    }

    void CollectChildren()
    {
        mChildren.Clear();
        for (int i = 0; i < transform.childCount; ++i) mChildren.Add(transform.GetChild(i));
    }

    // Lines the children up one item size apart along the scroll axis.
    void ResetChildPositions()
    {
        for (int i = 0; i < mChildren.Count; ++i)
        {
            Transform t = mChildren[i];
            t.localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
            UpdateItem(t, i);
        }
    }

    // Puts a child back in the list at its index and refreshes it.
    public void ResetItem(Transform item, int index)
    {
        while (mChildren.Count <= index) mChildren.Add(null);
        mChildren[index] = item;
        UpdateItem(item, index);
    }

    // Moves the scroll view by the amount, which wraps the children again.
    public void SetScrollMove(Vector3 move)
    {
        if (mScroll == null) CacheScrollView();
        if (mScroll != null) mScroll.MoveRelative(move);
        WrapContent();
    }

    // Moves each child that has left the panel's area to the other end, within minIndex..maxIndex.
    public void WrapContent()
    {
        if (mPanel == null && !CacheScrollView()) return;
        if (mPanel == null) return;
        float extents = itemSize * mChildren.Count * 0.5f;
        Vector3[] corners = mPanel.worldCorners;
        Vector3 centre = transform.InverseTransformPoint((corners[0] + corners[2]) * 0.5f);
        for (int i = 0; i < mChildren.Count; ++i)
        {
            Transform t = mChildren[i];
            if (t == null) continue;
            Vector3 pos = t.localPosition;
            float distance = mHorizontal ? pos.x - centre.x : pos.y - centre.y;
            float shift = 0f;
            if (distance < -extents) shift = extents * 2f;
            else if (distance > extents) shift = -extents * 2f;
            if (shift == 0f) continue;
            if (mHorizontal) pos.x += shift; else pos.y += shift;
            int realIndex = mHorizontal ? Mathf.FloorToInt(pos.x / itemSize + 0.5f) : Mathf.FloorToInt(-pos.y / itemSize + 0.5f);
            if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex))
            {
                t.localPosition = pos;
                UpdateItem(t, i);
            }
        }
    }

    protected virtual void UpdateItem(Transform item, int index)
    {
    }
}
