/*
 * Holds inspector-set references to the ctrlFukiBase object and its Animator.
 */
using UnityEngine;
using UnityEngine.UI;
using TextFx;

public class EmoIconScript : MonoBehaviour
{
    public GameObject ctrlFukiBaseObj = null;
    public Animator ctrlFukiBaseAnimator = null;
}
