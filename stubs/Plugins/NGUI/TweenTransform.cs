// Stand-in for NGUI's TweenTransform: tweens an object's position, rotation and scale toward another transform's.
using UnityEngine;

public class TweenTransform : UITweener
{
    // Where the tween starts; without one it starts where the object was when the tween began.
    public Transform from;
    public Transform to;

    bool mCached;
    Vector3 mPos;
    Vector3 mRot;
    Vector3 mScale;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        if (to == null) return;
        if (!mCached)
        {
            Transform start = from != null ? from : transform;
            mPos = start.position;
            mRot = start.rotation.eulerAngles;
            mScale = start.localScale;
            mCached = true;
        }
        transform.position = Vector3.Lerp(mPos, to.position, factor);
        transform.rotation = Quaternion.Euler(Vector3.Lerp(mRot, to.rotation.eulerAngles, factor));
        transform.localScale = Vector3.Lerp(mScale, to.localScale, factor);
    }
}
