// Stand-in for NGUI's TweenFOV: tweens a camera's field of view.
using UnityEngine;

public class TweenFOV : UITweener
{
    public float from = 60f;
    public float to = 60f;

    Camera mCam;

    public float value
    {
        get { return Cam != null ? Cam.fieldOfView : 60f; }
        set { if (Cam != null) Cam.fieldOfView = value; }
    }

    Camera Cam { get { if (mCam == null) mCam = GetComponent<Camera>(); return mCam; } }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }
}
