// Stand-in for NGUI's UIWidgetContainer: the base of scripts that hold and arrange widgets.
using UnityEngine;

public abstract class UIWidgetContainer : MonoBehaviour
{
}
