/*
 * Holds the inspector-assigned panelRenderTexObj reference and has no behaviour.
 */
using UnityEngine;


public class PerformanceRenderTexMain : MonoBehaviour
{
	public GameObject panelRenderTexObj;
}
