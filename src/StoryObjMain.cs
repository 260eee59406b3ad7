/*
 * Exposes inspector-set references to a sprite renderer, SpriteTexture and StoryTweenPlayer.
 */
using UnityEngine;

public class StoryObjMain : MonoBehaviour
{
	public SpriteRenderer spriteRenderer;
	public SpriteTexture spriteTexture;
	public StoryTweenPlayer storyTweenPlayer;
}
