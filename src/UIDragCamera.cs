/*
 * Forwards press, drag and scroll events to a UIDraggableCamera, only while this component is
 * enabled and its object is active. If no camera is assigned, one is taken from the parents at
 * Awake.
 */
using System.Diagnostics;
using UnityEngine;
using Debug = UnityEngine.Debug;

/// <summary>
/// This script, when attached to a panel, will drag the specified draggable camera object when the panel is dragged.
/// </summary>
[XLua.Hotfix]
[ExecuteInEditMode]
[AddComponentMenu("NGUI/Interaction/Drag Camera")]
public class UIDragCamera : MonoBehaviour
{
    public UIDraggableCamera draggableCamera;

    /// <summary>
    /// When set, only drags are suppressed; presses and scrolls still pass, and any release clears
    /// it.
    /// </summary>
    [XLua.DoNotGen]
    public bool DragDisable { get; set; }

    [XLua.DoNotGen]
    void Awake()
    {
        if (draggableCamera == null)
            draggableCamera = NGUITools.FindInParents<UIDraggableCamera>(gameObject);
    }

    [XLua.DoNotGen]
    void OnPress(bool isPressed)
    {
        if(isPressed == false)
            DragDisable = false;

        // A press hands the camera this component and a release hands it null.
        if (enabled && NGUITools.GetActive(gameObject) && draggableCamera != null)
            draggableCamera.Press(isPressed ? this : null);
    }

    [XLua.DoNotGen]
    void OnDrag(Vector2 delta)
    {
        if (enabled && NGUITools.GetActive(gameObject) && draggableCamera != null && DragDisable == false)
            draggableCamera.Drag(delta);
    }

    [XLua.DoNotGen]
    void OnScroll(float delta)
    {
        if (enabled && NGUITools.GetActive(gameObject) && draggableCamera != null)
            draggableCamera.Scroll(delta);
    }
}
