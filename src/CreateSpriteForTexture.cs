/*
 * Builds a sprite from the whole assigned texture, pivoted at its centre at one pixel per unit,
 * and sets it on the sprite renderer when draw is called.
 */
using UnityEngine;

public class CreateSpriteForTexture : MonoBehaviour {
	public Texture texture;
	public SpriteRenderer spriteRenderer;
	private Vector2 _pivot ;
	private Rect _rect ;
	private float _pixelsToUnits;

	public void draw()
	{
		if( texture != null )
		{
			Texture2D texture2D = texture as Texture2D;
			_pixelsToUnits = 1;
			_pivot = new Vector2(0.5f, 0.5f);
			_rect = new Rect(0, 0, texture2D.width, texture2D.height);
			spriteRenderer.sprite = Sprite.Create(texture2D, _rect, _pivot , _pixelsToUnits );
		}
	}

}
