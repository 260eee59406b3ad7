// Stand-in for NGUI's UIButtonOffset: shifts a button while it is pressed.
using UnityEngine;

public class UIButtonOffset : MonoBehaviour
{
}
