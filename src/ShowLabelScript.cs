/*
 * Holds inspector-set references to an NGUI label and widget.
 */
using UnityEngine;

public class ShowLabelScript : MonoBehaviour
{
    public UILabel label = null;
    public UIWidget widget = null;
}
