// Stand-in for NGUI's example PanWithMouse: tilts an object toward the mouse, within a range.
using UnityEngine;

public class PanWithMouse : MonoBehaviour
{
    public Vector2 degrees = new Vector2(5f, 3f);
    public float range = 1f;
}
