/*
 * Holds per-item state for a scroll view: index, inside and hidden flags, a drag camera, a widget,
 * a virtual item and three int callbacks; a child component links back to its item.
 */
using UnityEngine;
using System;
using XLua;

[Hotfix]
public class UIScrollViewItem : MonoBehaviour
{
    public Action<int> insideItemCallBack;
    public Action<int> outsideItemCallBack;
    public Action<int> attachIndexCallBack;

    [Header("自身のツリー上のドラッグカメラ")]
    public UIDragCamera dragCamera;
    [Header("カメラの可動範囲にしたいWidget")]
    public UIWidget widget;
    public int Index { get ; set ; }
    public bool IsInside { get; set; }
    public bool Hide
    {
        get { return m_isHide; }
        // Setting true deactivates the object; setting false reactivates it only when it is
        // inactive and IsInside is true, so an outside item stays off.
        set
        {
            m_isHide = value;
            if (m_isHide)
            {
                gameObject.SetActive(false);
            }
            else if (!gameObject.activeSelf && IsInside)
            {
                gameObject.SetActive(true);
            }
        }
    }
    public bool m_isHide;
    public bool IsDragCameraCheck { get; set; }
    public UIScrollViewCameraBase.VirtualItem VirtualItem { get; set; }

}


[Hotfix]
public class UIScrollViewItemChild : MonoBehaviour
{
    /// <summary>
    /// Reference from this child object to its owning scroll view item.
    /// </summary>
    public UIScrollViewItem parentItem;
}
