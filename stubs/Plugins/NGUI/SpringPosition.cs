// Stand-in for NGUI's SpringPosition: moves an object to a target position, fast at first and slowing down.
using UnityEngine;

public class SpringPosition : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    void Update()
    {
        float delta = Time.deltaTime;
        Transform t = transform;
        Vector3 pos = t.localPosition;
        Vector3 next = Vector3.Lerp(pos, target, NGUIMath.SpringLerp(strength, delta));
        bool done = (next - target).sqrMagnitude < 0.0001f;
        if (done) next = target;
        t.localPosition = next;
        if (!done) return;
        enabled = false;
        if (onFinished != null) onFinished();
    }
}
