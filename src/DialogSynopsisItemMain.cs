/*
 * Holds the title and text labels for one synopsis entry.
 */
using UnityEngine;

public class DialogSynopsisItemMain : MonoBehaviour
{
	public UILabel titleUILabel;

	public UILabel textUILabel;

	public DialogSynopsisItemMain()
	{
	}
}
