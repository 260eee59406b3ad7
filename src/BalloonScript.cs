/*
 * Holds inspector-set references to a balloon's objects, animator, label and base sprite; it
 * defines no behaviour.
 */
using UnityEngine;

public class BalloonScript : MonoBehaviour {
	public GameObject ctrlPosObj;
	public GameObject ctrlBalloonObj;
	public GameObject ctrlBalloonLabelObj;
	public GameObject ctrlBalloonBaseObj;
	public Animator ctrlBalloonAnimator;
	public UILabel ctrlBalloonUILabel;
	public UISprite ctrlBalloonBaseUISprite;
}
