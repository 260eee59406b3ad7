// Stand-in for NGUI's example Spin: turns its object by rotationsPerSecond (whole turns a second about each axis).
using UnityEngine;

public class Spin : MonoBehaviour
{
    public Vector3 rotationsPerSecond;
    public bool ignoreTimeScale;

    public void ApplyDelta(float delta)
    {
        transform.localRotation = transform.localRotation * Quaternion.Euler(rotationsPerSecond * (delta * 360f));
    }
}
