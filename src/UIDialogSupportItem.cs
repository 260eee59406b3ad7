/*
 * Holds inspector references for a support item: a grid and four button colliders, with no logic.
 */
using UnityEngine;

public class UIDialogSupportItem : MonoBehaviour {

	[Header("グリッド")]
	public UIGrid grid;

	[Header("ボタン01")]
	public BoxCollider btn01Col;
	[Header("ボタン02")]
	public BoxCollider btn02Col;
	[Header("ボタン03")]
	public BoxCollider btn03Col;
	[Header("ボタン04")]
	public BoxCollider btn04Col;

}
