// Stand-in for NGUI's example LookAtTarget: turns an object toward a target.
using UnityEngine;

public class LookAtTarget : MonoBehaviour
{
    public int level = 0;
    public Transform target;
    public float speed = 8f;
}
