/*
 * Exposes a box collider, assigned in the inspector, for a tap area.
 */
using UnityEngine;

/// <summary>スカウトトップのボタンエリア.</summary>
public class ScoutMainTapArea : MonoBehaviour
{
    public BoxCollider Collider = null;
}
