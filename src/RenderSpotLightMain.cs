/*
 * Exposes three light GameObjects as public, inspector-assignable fields and has no behavior of
 * its own.
 */
using UnityEngine;

public class RenderSpotLightMain : MonoBehaviour
{
    public GameObject ctrlLightA1 = null;
    public GameObject ctrlLightA2 = null;
    public GameObject ctrlLightB = null;
    
}
