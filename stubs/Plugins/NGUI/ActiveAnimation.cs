// Stand-in for NGUI's ActiveAnimation: plays an animation clip forward or back.
using UnityEngine;

public class ActiveAnimation : MonoBehaviour
{
}
