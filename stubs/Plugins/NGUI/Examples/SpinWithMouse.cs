// Stand-in for NGUI's example SpinWithMouse: names the object a drag turns, and how fast.
using UnityEngine;

public class SpinWithMouse : MonoBehaviour
{
    public Transform target;
    public float speed;
}
