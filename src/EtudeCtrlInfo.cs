/*
 * Unity component that shows or hides its game object and sets the text of one serialized label.
 */
using UnityEngine;

public class EtudeCtrlInfo : MonoBehaviour
{
	[SerializeField]
	private UILabel m_label;

	public void SetActive(bool enable)
	{
		base.gameObject.SetActive(enable);
	}

	public void SetLabel(string laebl)
	{
		this.m_label.text = laebl;
	}
}
