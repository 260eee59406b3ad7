/*
 * Holds inspector references for three selection buttons, each as a game object, label and sprite.
 * It has no logic, so other code must set their text and sprites.
 */
using UnityEngine;

public class UIDialogTabTos : MonoBehaviour {

	//--------

	[Header("選択ボタン01")]
	/// <summary>ボタンオブジェクト</summary>
	public GameObject btn01;
	/// <summary>ボタンのラベル</summary>
	public UILabel btn01Label;
	/// <summary>ボタンのスプライト</summary>
	public UISprite btn01Sprite;
	[Header("選択ボタン02")]
	/// <summary>ボタンオブジェクト</summary>
	public GameObject btn02;
	/// <summary>ボタンのラベル</summary>
	public UILabel btn02Label;
	/// <summary>ボタンのスプライト</summary>
	public UISprite btn02Sprite;
	[Header("選択ボタン03")]
	/// <summary>ボタンオブジェクト</summary>
	public GameObject btn03;
	/// <summary>ボタンのラベル</summary>
	public UILabel btn03Label;
	/// <summary>ボタンのスプライト</summary>
	public UISprite btn03Sprite;

}
