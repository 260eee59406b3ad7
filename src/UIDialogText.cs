/*
 * Holds the label that UIDialogSimple reads and writes as its dialog text.
 */
using UnityEngine;

public class UIDialogText : MonoBehaviour
{
    [Header("ラベル")]
    public UILabel label;
}
