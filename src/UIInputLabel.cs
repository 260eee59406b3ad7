/*
 * Holds only inspector settings for label input: the collider, the UILabel, a character count, and
 * one-line and alphanumeric-only flags.
 */
using UnityEngine;

/// <summary>
/// ラベル入力
/// </summary>
public class UIInputLabel : MonoBehaviour
{
    [Header("自身のコライダー")]
    public BoxCollider boxCollider;

    [Header("自身のUILabel")]
    public UILabel label;

    [Header("文字数の指定")]
    public int wordCount = 0;

    [Header("一行のみ")]
    public bool oneLine = false;

    [Header("英数のみ")]
    public bool onlyAlphabetAndNum = false;

}
