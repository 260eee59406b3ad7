/*
 * Holds one public GameObject reference for the Inspector or other code.
 */
using UnityEngine;
using XLua;

[Hotfix]
public class PerformanceSpotLightMain : MonoBehaviour
{
    public GameObject ctrlPosObj;
}
