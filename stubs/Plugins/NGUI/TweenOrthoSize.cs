// Stand-in for NGUI's TweenOrthoSize: tweens a camera's orthographic size.
using UnityEngine;

public class TweenOrthoSize : UITweener
{
    public float from = 1f;
    public float to = 1f;

    Camera mCam;

    public float value
    {
        get { return Cam != null ? Cam.orthographicSize : 1f; }
        set { if (Cam != null) Cam.orthographicSize = value; }
    }

    Camera Cam { get { if (mCam == null) mCam = GetComponent<Camera>(); return mCam; } }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }
}
