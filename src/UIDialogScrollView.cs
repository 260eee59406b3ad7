/*
 * Holds the references for a dialog scroll list: link item, scroll camera, resource tag, and a
 * blank-state label.
 */
using UnityEngine;

public class UIDialogScrollView : MonoBehaviour
{
	public GameObject linkItem;

	public UIScrollViewCamera scrollViewCamera;

	public UILabel blankText;

	public string TagName { get; set; }

	public void SetBlankText(string text)
	{
		blankText.text = text;
	}

	public void EnableBlankText(bool enable)
	{
		blankText.gameObject.SetActive(enable);
	}
}
