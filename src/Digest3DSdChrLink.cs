/*
 * Holds one inspector-assigned GameObject reference, SdChrBase, with no behaviour.
 */
using UnityEngine;

public class Digest3DSdChrLink : MonoBehaviour
{
  public GameObject SdChrBase;
}
