/*
 * Exposes inspector-set references to name and text labels and a voice button.
 */
using UnityEngine;

public class StoryLogItemMain : MonoBehaviour
{
	public UILabel nameUILabel;
	public UILabel textUILabel;
	public GameObject btnVoice;
	public Animator btnVoiceAnimator;
}
