/*
 * Adds a backdrop texture and a blank-list message that derived panels show when no items remain.
 */
using UnityEngine;

public class StoryPanel02Base : StoryPanel01Base
{
	[SerializeField]
	private UITexture m_texture;

	[SerializeField]
	private GameObject m_blankText;

	public void SetActiveBlankText(bool enalbe)
	{
		this.m_blankText.SetActive(enalbe);
	}

	public void SetTexture(Texture texture)
	{
		this.m_texture.mainTexture = texture;
	}
}
