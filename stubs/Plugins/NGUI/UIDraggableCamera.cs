// Stand-in for NGUI's UIDraggableCamera (with the game's spring, recycling and callbacks): a camera dragged over content, kept within its bounds.
using System;
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class UIDraggableCamera : MonoBehaviour
{
    public Transform rootForBounds;
    public Vector2 scale = Vector2.one;
    public float scrollWheelFactor = 0f;

    // Whether dragging moves the camera at all.
    public bool IsMove = true;
    public bool FastScrollView;
    public bool MankaiScrollViewCamera;
    public bool ConnectCardScene;

    public Action dragCameraCallBack;
    public Action springUpadateCallBack;
    public Action<GameObject, bool> endPressCallBack;

    Camera mCam;
    Bounds mBounds;
    UIScrollViewCameraBase mRecycle;
    bool mSpringing;
    Vector3 mSpringTarget;
    float mSpringStrength;
    SpringPosition.OnFinished mSpringUpdate;
    SpringPosition.OnFinished mSpringFinished;

    // The drag camera being pressed now, or null.
    public UIDragCamera PressingDragCamera { get; private set; }

    // Takes the content's bounds from a recycling scroll view, whose items are not all made.
    public void Recycle(UIScrollViewCameraBase scrollView)
    {
        mRecycle = scrollView;
    }

    // Measures the content's bounds, keeps them for the constraint and returns them.
    public Bounds GetSetBounds()
    {
        mBounds = mRecycle != null ? mRecycle.GetAllBounds() : NGUIMath.CalculateAbsoluteWidgetBounds(rootForBounds);
        return mBounds;
    }

    public void Press(UIDragCamera dragCamera)
    {
        PressingDragCamera = dragCamera;
        bool isPressed = dragCamera != null;
        if (isPressed) StopCamera();
        else ConstrainToBounds(false);
        if (endPressCallBack != null) endPressCallBack(dragCamera != null ? dragCamera.gameObject : null, isPressed);
    }

    // Moves the camera against the drag, by the drag scale on each axis.
    public void Drag(Vector2 delta)
    {
        if (!IsMove) return;
        Vector3 offset = new Vector3(-delta.x * scale.x, -delta.y * scale.y, 0f);
        transform.localPosition += offset;
        if (dragCameraCallBack != null) dragCameraCallBack();
    }

    public void Scroll(float delta)
    {
        if (scrollWheelFactor == 0f) return;
        Drag(new Vector2(delta, delta) * scrollWheelFactor);
    }

    // Stops a running spring.
    public void StopCamera()
    {
        mSpringing = false;
    }

    // Springs the camera to the world position: onUpdate runs each frame of the move, onFinished at its end.
    public void BeginSpring(Vector3 pos, float strength, SpringPosition.OnFinished onUpdate, SpringPosition.OnFinished onFinished)
    {
        mSpringTarget = pos;
        mSpringStrength = strength;
        mSpringUpdate = onUpdate;
        mSpringFinished = onFinished;
        mSpringing = true;
    }

    // The move that brings the camera's view back inside the bounds; a view larger than the content keeps to its top left.
    Vector3 CalculateConstrainOffset()
    {
        if (mCam == null) mCam = GetComponent<Camera>();
        float halfH = mCam != null ? mCam.orthographicSize : 0f;
        float halfW = mCam != null ? halfH * mCam.aspect : 0f;
        Vector3 pos = transform.position;
        Vector3 bmin = mBounds.min, bmax = mBounds.max;
        float dx = 0f, dy = 0f;
        if (scale.x != 0f)
        {
            float vmin = pos.x - halfW, vmax = pos.x + halfW;
            if (vmax - vmin >= bmax.x - bmin.x || vmin < bmin.x) dx = bmin.x - vmin;
            else if (vmax > bmax.x) dx = bmax.x - vmax;
        }
        if (scale.y != 0f)
        {
            float vmin = pos.y - halfH, vmax = pos.y + halfH;
            if (vmax - vmin >= bmax.y - bmin.y || vmax > bmax.y) dy = bmax.y - vmax;
            else if (vmin < bmin.y) dy = bmin.y - vmin;
        }
        return new Vector3(dx, dy, 0f);
    }

    // Brings the view back inside the bounds, at once or by a spring; false when it was inside.
    public bool ConstrainToBounds(bool immediate)
    {
        Vector3 offset = CalculateConstrainOffset();
        if (offset.sqrMagnitude <= 0f) return false;
        if (immediate)
        {
            transform.position += offset;
            mSpringing = false;
        }
        else BeginSpring(transform.position + offset, 13f, null, null);
        return true;
    }

    void Update()
    {
        if (!mSpringing) return;
        Vector3 pos = transform.position;
        Vector3 next = Vector3.Lerp(pos, mSpringTarget, NGUIMath.SpringLerp(mSpringStrength, RealTime.deltaTime));
        bool done = (next - mSpringTarget).sqrMagnitude < 0.000001f;
        if (done) next = mSpringTarget;
        transform.position = next;
        if (mSpringUpdate != null) mSpringUpdate();
        if (springUpadateCallBack != null) springUpadateCallBack();
        if (!done) return;
        mSpringing = false;
        if (mSpringFinished != null) mSpringFinished();
    }
}
