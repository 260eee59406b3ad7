/*
 * Loads and releases the texture of one story background through the resource manager under the
 * "StoryMain" group, using the path held in BgPath.
 */
using UnityEngine;

//いわば、ビジュアルノベル背景のベースデータ。
public class StoryBgMain : MonoBehaviour {
	public SpriteRenderer spriteRenderer = null;
	public SpriteTexture spriteTexture;
	public StoryTweenPlayer storyTweenPlayer;

	//パス
	string _BgPath;
	public string BgPath {
		get { return _BgPath; }
		set { _BgPath = value; }
	}

	public void SetTextrue()
	{
		if( !string.IsNullOrEmpty( BgPath ) )
		{
			// A texture is loaded only while none is held, so later calls reuse the first load
			// even if BgPath has changed since.
			if( spriteTexture.Texture == null  )
			{
				App.Log( this.gameObject.name + " is Load"  );
				spriteTexture.Texture = AppResourceManager.Load<Texture>( BgPath , "StoryMain" );
			}
			else
			{
				App.Log( this.gameObject.name + " is Loaded"  );
			}
		}
		else
		{
			// A null or empty path only clears the reference; releasing the resource is done
			// separately through Release.
			spriteTexture.Texture = null; 
		}
	}

	public void Release()
	{
		if( spriteTexture.Texture != null )
		{
			App.Log( this.gameObject.name + " is Release"  );
			AppResourceManager.Release( spriteTexture.Texture, "StoryMain" );
		}
	}
}
