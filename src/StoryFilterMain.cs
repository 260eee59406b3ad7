/*
 * Exposes inspector-set references to one NGUI widget, sprite and box collider.
 */
using UnityEngine;

public class StoryFilterMain : MonoBehaviour
{
	public UIWidget filterUIWidget;
	public UISprite filterUISprite;
	public BoxCollider filterBoxCollider;
}
