/*
 * Tab button: Setup adds a click handler that lights this tab and then runs the callback, and
 * Enable swaps between the TabBtn_1 and TabBtn_0 sprites.
 */
using System;
using UnityEngine;

public class UIDialogCardDetailTab : MonoBehaviour
{
	[SerializeField]
	private BoxCollider col;

	[SerializeField]
	private UISprite sprite;

	public void Setup(Action click)
	{
		AppClickSoundEventTab.Get(col.gameObject).onClick += delegate
		{
			Enable(true);
			if (click != null)
			{
				click();
			}
		};
	}

	public void Enable(bool enable)
	{
		sprite.spriteName = "TabBtn_" + (enable ? 1 : 0);
	}
}
