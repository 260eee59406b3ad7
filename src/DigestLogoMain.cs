/*
 * Holds the logo UITexture reference; it has no behaviour of its own.
 */
using UnityEngine;

public class DigestLogoMain : MonoBehaviour {

	public UITexture logo;

}
