// Stand-in for NGUI's UIAnchor (with the game's start hooks): keeps an object at a side of a container or of the camera's view.
using System;
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
    public enum Side
    {
        BottomLeft,
        Left,
        TopLeft,
        Top,
        TopRight,
        Right,
        BottomRight,
        Bottom,
        Center,
    }

    public Camera uiCamera = null;
    public GameObject container = null;
    public Side side = Side.Center;
    public bool runOnlyOnce = true;
    public Vector2 relativeOffset = Vector2.zero;
    public Vector2 pixelOffset = Vector2.zero;

    // Raised once the anchor has placed itself on Start.
    public Action OnStartFinish;

    public bool Started { get; private set; }

    void Start()
    {
        OnUpdate();
        Started = true;
        if (OnStartFinish != null) OnStartFinish();
        if (runOnlyOnce) enabled = false;
    }

    void Update()
    {
        OnUpdate();
    }

    // Moves the object to its side of the container's rectangle (or the camera's view), plus the offsets.
    public void OnUpdate()
    {
        Vector3[] corners = null;
        if (container != null)
        {
            UIRect rect = container.GetComponent<UIRect>();
            if (rect != null) corners = rect.worldCorners;
        }
        if (corners == null && uiCamera != null)
        {
            float z = uiCamera.WorldToViewportPoint(transform.position).z;
            corners = new[]
            {
                uiCamera.ViewportToWorldPoint(new Vector3(0f, 0f, z)),
                uiCamera.ViewportToWorldPoint(new Vector3(0f, 1f, z)),
                uiCamera.ViewportToWorldPoint(new Vector3(1f, 1f, z)),
                uiCamera.ViewportToWorldPoint(new Vector3(1f, 0f, z)),
            };
        }
        // With no container rect and no camera, the object stays put; NGUI finds the layer's UI
        // camera itself on Start.
        if (corners == null) return;

        float sx = 0.5f, sy = 0.5f;
        if (side == Side.BottomLeft || side == Side.Left || side == Side.TopLeft) sx = 0f;
        else if (side == Side.BottomRight || side == Side.Right || side == Side.TopRight) sx = 1f;
        if (side == Side.BottomLeft || side == Side.Bottom || side == Side.BottomRight) sy = 0f;
        else if (side == Side.TopLeft || side == Side.Top || side == Side.TopRight) sy = 1f;
        sx += relativeOffset.x;
        sy += relativeOffset.y;

        Vector3 bl = corners[0], tr = corners[2];
        Vector3 world = new Vector3(Mathf.Lerp(bl.x, tr.x, sx), Mathf.Lerp(bl.y, tr.y, sy), transform.position.z);
        Transform parent = transform.parent;
        Vector3 local = parent != null ? parent.InverseTransformPoint(world) : world;
        // Pixel offsets are added to the local position here, with no rounding; NGUI adds them in
        // screen pixels before converting back.
        local.x += pixelOffset.x;
        local.y += pixelOffset.y;
        local.z = transform.localPosition.z;
        transform.localPosition = local;
    }
}
