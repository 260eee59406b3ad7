/*
 * Switches a profile tab button's sprite between TabBtn_1 when selected and TabBtn_0 when not, as
 * MenuProfileTab requests.
 */
using UnityEngine;
using PrideRia;

/// <summary>
/// MenuProfileTab：ボタン.
/// </summary>
public class MenuProfileTabButton : MonoBehaviour
{
	[SerializeField]
	[Header("スプライト")]
	private UISprite m_sprite = null;

	[SerializeField]
	[Header("ラベル色制御スクリプト")]
	public UILabelColorContainer m_showLabelColorCont = null;

	[SerializeField]
	[Header("スプライト色制御スクリプト")]
	public WidgetColorContainer m_showSpriteColorCont = null;

	public void selectButton(bool enable)
	{
		if(enable)	m_sprite.spriteName = "TabBtn_1";
		else	m_sprite.spriteName = "TabBtn_0";
	}
}
