/*
 * Exposes inspector-set references to a sprite renderer and a SpriteTexture.
 */
using UnityEngine;

public class StoryIllustMain : MonoBehaviour
{
	public SpriteRenderer spriteRenderer;
	public SpriteTexture spriteTexture;
}
