/*
 * Switches each of three dialog buttons (left, center, right) between a clickable and a greyed-out
 * state. It does this by toggling the button's collider and choosing one of two stored colours for
 * its label and its background. The three public Enable methods pass their own button's parts to
 * one shared helper, so every button behaves the same way. The share-related animators and objects
 * are public fields that this class does not touch.
 */
using UnityEngine;
using PrideRia;

public class UIDialogButton : MonoBehaviour
{
    /// <summary>
    /// Index 0 of each colour container is the enabled look and index 1 is the disabled look;
    /// changeColor picks one of them from the enable flag.
    /// </summary>
    private const int OnColorIndex = 0;
    private const int OffColorIndex = 1;

    [Header("左のボタン")]
    public BoxCollider btnLeftCol;          //左ボタンのコライダー
    public UILabel btnLeftLabel;            //左ボタンのラベル
    public UILabelColorContainer btnLeftLabelContainer;         //左ボタンのフォントの色管理
    public WidgetColorContainer btnLeftWidgetContainer;         //左ボタンの背景色の管理

    [Header("中央のボタン")]
    public BoxCollider btnCenterCol;          //中央ボタンのコライダー
    public UILabel btnCenterLabel;            //中央ボタンのラベル
    public UILabelColorContainer btnCenterLabelContainer;         //中央ボタンのフォントの色管理
    public WidgetColorContainer btnCenterWidgetContainer;         //中央ボタンの背景色の管理

    [Header("右のボタン")]
    public BoxCollider btnRightCol;         //右ボタンのコライダー
    public UILabel btnRightLabel;           //右ボタンのラベル
    public UILabelColorContainer btnRightLabelContainer;        //右ボタンのフォントの色管理
    public WidgetColorContainer btnRightWidgetContainer;        //右ボタンの背景色の管理

    [Header("分享操作")]
    public Animator ctrlBtnShare;
    public GameObject btnShare;
    public Animator ctrlSpriteLogo;
    public GameObject a3SpriteLogo;
    public Animator ctrlSpriteQRCode;
    public GameObject a3SpriteQRCode;

    public void EnableLeft(bool enable)
    {
        changeColor(btnLeftCol, btnLeftLabelContainer, btnLeftWidgetContainer, enable);
    }

    public void EnableCenter(bool enable)
    {
        changeColor(btnCenterCol, btnCenterLabelContainer, btnCenterWidgetContainer, enable);
    }

    public void EnableRight(bool enable)
    {
        changeColor(btnRightCol, btnRightLabelContainer, btnRightWidgetContainer, enable);
    }

    private void changeColor(BoxCollider collider, UILabelColorContainer labelColor, WidgetColorContainer widgetColor, bool enable)
    {
        // A button with no collider assigned is skipped entirely, so a layout without that button
        // can still call its Enable method; when the collider is present, both colour containers
        // are expected to be assigned as well.
        if (collider == null) return;

        // Turning the collider off is what stops the button from receiving clicks; the two colour
        // changes below only alter how it looks.
        collider.enabled = enable;
        labelColor.ApplyColorIndex = enable ? OnColorIndex : OffColorIndex;
        widgetColor.ApplyColorIndex = enable ? OnColorIndex : OffColorIndex;
    }
}
