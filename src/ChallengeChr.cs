/*
 * Subclass of ChallengeAnime whose Setup fills its UITexture with a character image loaded through
 * AppResourceManager under the Challenge category.
 */
using UnityEngine;
using UnityEngine.UI;
using static Sys;

/// <summary>
/// チャレンジ：チャーデータ
/// </summary>
public class ChallengeChr : ChallengeAnime {
	[SerializeField]
	private UITexture m_texture;

	//-------------------------------------------------------------------
	/// <summary>
	/// セットアップ
	/// </summary>
	//-------------------------------------------------------------------
	public void Setup() {
		setTexture();
	}

	//-------------------------------------------------------------------
	/// <summary>
	/// テクスチャをセット
	/// </summary>
	//-------------------------------------------------------------------
	private void setTexture() {
		// The path is fixed, so every instance shows the same image whatever challenge data
		// exists.
		var path = "Img/Chr20/Chr20_041_001.png";
		var category = "Challenge";
		m_texture.mainTexture = AppResourceManager.Load<Texture>(path,category);
	}
}
