/*
 * Exposes one inspector-assignable GameObject reference and has no behaviour of its own.
 */
using UnityEngine;

public class StoryTapAreaMain : MonoBehaviour {
	public GameObject tapArea;
}
