/*
 * Holds a dialog's title label and icon sprite for other code to set.
 */
using UnityEngine;

public class UIDialogTitle : MonoBehaviour
{
    [Header("タイトルのラベル")]
    public UILabel label;        //タイトルのラベル
    [Header("タイトルのアイコン")]
    public UISprite icon;        //アイコン
}
