// Stand-in for NGUI's UIDrawCall: the batch a panel draws its widgets with; here only its material.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping
    {
        None = 0,
        SoftClip = 3,
    }

    [System.NonSerialized] public Material dynamicMaterial;
}
