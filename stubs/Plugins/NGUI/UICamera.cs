// Stand-in for NGUI's UICamera: the UI event camera, its list, the current touch and the global event hooks.
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class UICamera : MonoBehaviour
{
    // One finger or the mouse: where it is.
    public class MouseOrTouch
    {
        public Vector2 pos;
    }

    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);

    static readonly List<UICamera> list = new List<UICamera>();

    public static BoolDelegate onPress;
    public static VoidDelegate onDragStart;
    public static VectorDelegate onDrag;
    public static ObjectDelegate onDragOver;
    public static VoidDelegate onDragEnd;

    // The object that gets the events that hit nothing.
    public static GameObject fallThrough;
    public static Camera currentCamera;
    public static MouseOrTouch currentTouch;

    public LayerMask eventReceiverMask = -1;
    public float rangeDistance = -1f;
    public bool allowMultiTouch = true;

    Camera mCam;

    // The camera whose events are being handled, or else the first.
    public static UICamera current
    {
        get
        {
            if (currentCamera != null)
                foreach (UICamera c in list)
                    if (c.cachedCamera == currentCamera) return c;
            return first;
        }
    }

    // The first camera of the list: the one drawn last, which gets the events first.
    public static UICamera first
    {
        get
        {
            list.RemoveAll(c => c == null);
            return list.Count > 0 ? list[0] : null;
        }
    }

    public Camera cachedCamera
    {
        get
        {
            if (mCam == null) mCam = GetComponent<Camera>();
            return mCam;
        }
    }

    // The UI camera that draws the layer.
    public static UICamera FindCameraForLayer(int layer)
    {
        int layerMask = 1 << layer;
        list.RemoveAll(c => c == null);
        foreach (UICamera c in list)
        {
            Camera cam = c.cachedCamera;
            if (cam != null && (cam.cullingMask & layerMask) != 0) return c;
        }
        return null;
    }

    // Keeps the list in drawing order: the camera drawn last handles events first.
    public static void CameraSort()
    {
        list.RemoveAll(c => c == null);
        list.Sort((a, b) =>
        {
            float da = a.cachedCamera != null ? a.cachedCamera.depth : 0f;
            float db = b.cachedCamera != null ? b.cachedCamera.depth : 0f;
            return db.CompareTo(da);
        });
    }

    void Awake()
    {
        if (!list.Contains(this)) list.Add(this);
        CameraSort();
    }

    void OnDestroy()
    {
        list.Remove(this);
    }
}
