/*
 * Holds inspector references for a support-contact dialog layout: a table, five check buttons each
 * with a sprite and a collider, an action button's collider and color containers, and four text
 * labels. It has no logic, so other code must read and drive these fields.
 */
using UnityEngine;

public class UIDialogSupportContact : MonoBehaviour {

	[Header("テーブル")]
	public UITable uiTable;

	[Header("選択ボタン01")]
	/// <summary>ボタンのスプライト</summary>
	public UISprite checkBtn01Sprite;
	/// <summary>ボタンのコライダー</summary>
	public BoxCollider checkBtn01Col;
	[Header("選択ボタン02")]
	/// <summary>ボタンのスプライト</summary>
	public UISprite checkBtn02Sprite;
	/// <summary>ボタンのコライダー</summary>
	public BoxCollider checkBtn02Col;
	[Header("選択ボタン03")]
	/// <summary>ボタンのスプライト</summary>
	public UISprite checkBtn03Sprite;
	/// <summary>ボタンのコライダー</summary>
	public BoxCollider checkBtn03Col;
	[Header("選択ボタン04")]
	/// <summary>ボタンのスプライト</summary>
	public UISprite checkBtn04Sprite;
	/// <summary>ボタンのコライダー</summary>
	public BoxCollider checkBtn04Col;
	[Header("選択ボタン05")]
	/// <summary>ボタンのスプライト</summary>
	public UISprite checkBtn05Sprite;
	/// <summary>ボタンのコライダー</summary>
	public BoxCollider checkBtn05Col;

	[Header("ボタンのコライダー")]
	public BoxCollider buttonCol;
	[Header("ボタンのラベル(使用)")]
	public PrideRia.UILabelColorContainer buttonLabel;
	/// <summary>ボタン</summary>
	public PrideRia.WidgetColorContainer baseBtn;

	[Header("テキスト")]
	public UILabel lebalText_01;
	public UILabel lebalText_02;
	public UILabel lebalText_03;
	public UILabel lebalText_04;

}
