/*
 * Component exposing one Inspector-assignable GameObject reference, ctrlScale, with no behaviour.
 */
using UnityEngine;

public class ScoutAll : MonoBehaviour
{
    public GameObject ctrlScale;
}
