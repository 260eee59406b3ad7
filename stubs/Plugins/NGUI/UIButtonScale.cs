// Stand-in for NGUI's UIButtonScale: scales a button while it is hovered or pressed.
using UnityEngine;

public class UIButtonScale : MonoBehaviour
{
}
