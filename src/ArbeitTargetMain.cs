/*
 * Switches the target's base sprite by name or by index, where index 7 becomes "Target07".
 */
using UnityEngine;

public class ArbeitTargetMain : MonoBehaviour {
	public UISprite uiBaseSprite;

	/// <summary>
	/// Target用のスプライト名を変更する
	/// </summary>
	/// <param name="spriteName_">Sprite名</param>
	public void SetSpriteName(string spriteName_)
	{
		this.uiBaseSprite.spriteName = spriteName_;
	}

	public void SetSpriteName(int idx_)
	{
		this.uiBaseSprite.spriteName = string.Format("Target{0:00}", idx_);
	}

}
