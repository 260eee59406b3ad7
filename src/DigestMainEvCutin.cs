/*
 * Holds a reference to a cut-in control object, set in the inspector.
 */
using UnityEngine;

public class DigestMainEvCutin : MonoBehaviour{
  public GameObject ctrlCutin;
}
