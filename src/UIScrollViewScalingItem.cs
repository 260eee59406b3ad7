/*
 * Holds one item's small and large colliders and large sprite; IsLarge reads the small collider's
 * state.
 */
using UnityEngine;

public class UIScrollViewScalingItem : MonoBehaviour {

	[Header("縮小時のコライダー")]
	public BoxCollider colItemS;
	[Header("拡大時のコライダー")]
	public BoxCollider colItemL;
	[Header("拡大時のスプライト")]
	public GameObject spriteItemL;

	public bool IsLarge {
		get{
			return !colItemS.gameObject.activeSelf;
		}
	}
}
