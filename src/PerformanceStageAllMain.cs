/*
 * Holds three public GameObject references for the Inspector or other code.
 */
using UnityEngine;
using XLua;

[Hotfix]
public class PerformanceStageAllMain : MonoBehaviour
{
    public GameObject ctrlScaleObj;
    public GameObject linkSdChrObj;
    public GameObject linkObj;
}
