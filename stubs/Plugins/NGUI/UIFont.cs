// Stand-in for NGUI's UIFont: a font prefab holding a dynamic font or a bitmap font.
using UnityEngine;

public class UIFont : MonoBehaviour
{
    [HideInInspector] [SerializeField] Font mDynamicFont;

    public Font dynamicFont
    {
        get { return mDynamicFont; }
        set { mDynamicFont = value; }
    }
}
