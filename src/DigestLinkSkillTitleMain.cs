/*
 * Holds the link skill title Animator; it has no logic of its own.
 */
using UnityEngine;

public class DigestLinkSkillTitleMain : MonoBehaviour {

	public Animator linkSkillTitleAnimator;

}
