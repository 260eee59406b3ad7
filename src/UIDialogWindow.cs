/*
 * Holds references to a dialog window's parts, all assigned in the inspector: parents for the
 * title, body and buttons, the fade animator, front and back colliders, a filter object and a
 * circular loading object.
 */
using UnityEngine;

public class UIDialogWindow : MonoBehaviour
{
    [Header("タイトルの親")]
    public GameObject linkTitle;            //タイトルの親オブジェクト

    [Header("UIの親")]
    public GameObject linkUI;    //UIの親オブジェクト

    [Header("ボタンの親")]
    public GameObject linkButton;    //ボタンの親オブジェクト

    [Header("アニメーション")]
    public Animator anime;         //フェードイン/フェードアウト用のアニメータ
    [Header("フロントコライダー")]
    public BoxCollider frontCollider;      //ダイアログが開いている間クリックを受け付けるためのコライダー
    [Header("バックコライダー")]
    public BoxCollider backCollider;       //ダイアログが開いている間、ダイアログの背景をクリック不能にするためのコライダー
    [Header("フィルター")]
    public GameObject filter;
    [Header("环形进度条")]
    public GameObject circleLoading;
}
