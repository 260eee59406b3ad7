/*
 * Holds a sprite reference for other code; it has no behaviour.
 */
using UnityEngine;


public class DigestIconMain : MonoBehaviour {

	public UISprite sprite;

}
