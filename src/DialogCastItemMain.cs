/*
 * Holds the name and text labels for one cast entry.
 */
using UnityEngine;

public class DialogCastItemMain : MonoBehaviour
{
	public UILabel nameUILabel;

	public UILabel textUILabel;

	public DialogCastItemMain()
	{
	}
}
