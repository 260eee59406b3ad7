/*
 * Sets up one row of a recovery dialog showing an item's image, owned count, name, detail and
 * expiry date, and forwards a tap on the row to UIDialogRecoverManager. Init handles an ordinary
 * item by id, and InitDiamond handles diamonds spent on LP or SP. Both finish with changeColor,
 * which picks the on or off colors and enables the row's collider according to whether using the
 * item can have an effect.
 */
using System;
using Comm.Core.Api.GenericObjects.Master;
using PrideRia;
using UnityEngine;

/// <summary>
/// 回復画面アイテム.
/// </summary>
public class UIDialogRecoverItem : MonoBehaviour
{
    [SerializeField]
    private UITexture m_img; //< 画像.
    [SerializeField]
    private UILabel m_labelNum; //< 所持数.
    [SerializeField]
    private UILabel m_labelName; //< 名前.
    [SerializeField]
    private UILabel m_labelInfo; //< 情報.
    [SerializeField]
    private UILabel m_labelLimit; //< 期限.
    [SerializeField]
    private BoxCollider m_col; //< コライダ.
    [SerializeField]
    private WidgetColorContainer m_widgetColor; //< カラー.
    [SerializeField]
    private UILabelColorContainer m_labelColor; //< ラベルカラー.
    /// <summary>
    /// These indices select colors inside the two color containers: 0 for a usable row and 1 for an
    /// unusable one.
    /// </summary>
    private const int OnColorIndex = 0; //< ON色.
    private const int OffColorIndex = 1; //< OFF色.
    /// <summary>
    /// This count is passed to PressUseItem when the caller gives no count.
    /// </summary>
    private const int DefaultItemCount = 1; //< アイテムの所持数.

    /// <summary>
    /// 初期化.
    /// </summary>
    /// <param name="id">ID.</param>
    /// <param name="count">カウント.</param>
    /// <param name="nameLabel">名前ラベル.</param>
    /// <param name="detailLabel">詳細ラベル.</param>
    public void Init(int id, int count = DefaultItemCount, string nameLabel = null, string detailLabel = null)
    {
        // The same id is looked up in two places: the user record supplies the owned count and
        // consume_date, and the master record supplies the effect type and text ids.
        var item = SysUser.GetItemObject(id);
        var item2 = SysMaster.GetItemObject(id);
        var effectType = (Sys.ItemEffectType) item2.effect_type;
        var path = SysPath.GetItem(id);
        setTexture(path);

        var num = item.num;
        setHaveNumLabel(num);

        var name = string.Empty;
        // Only null falls back to the master text, so a caller passing an empty string gets an
        // empty label.
        if (nameLabel == null)
        {
            name = SysString.GetItem(item2.item_name_id);
        }
        else
        {
            name = nameLabel;
        }

        setNameLabel(name);

        var detail = string.Empty;
        if (detailLabel == null)
        {
            detail = SysString.GetItemText(item2.detail_name_id);
        }
        else
        {
            detail = detailLabel;
        }

        setDetailLabel(detail);

        // A null or empty date leaves the limit label blank. Otherwise each "-" becomes "/" before
        // the date is formatted.
        if (item.consume_date != null && item.consume_date != string.Empty)
        {
            var str2 = item.consume_date.Replace("-", "/");
            setLimitLabel(str2);
        }
        else
        {
            setLimitLabel(string.Empty);
        }

        // APIは 減らして１以下だと404がくるためここでは 0 関係なく押させる.
        setDelegate(() => { MonoSingleton<UIDialogRecoverManager>.Instance.PressUseItem(id, count); });

        // LP and SP items are usable only while the gauge is below its maximum, so Lp 30 with
        // LpMax 30 disables the row. EXP items are always usable, and any other type needs an
        // owned count above 0.
        bool enable;
        // Effect Type によって使用可能かどうかのチェック.
        switch (effectType)
        {
            // 体力.
            case Sys.ItemEffectType.LP:
            {
                enable = AppUser.Lp < AppUser.LpMax;
                break;
            }
            // 精神力.
            case Sys.ItemEffectType.SP:
            {
                enable = AppUser.Sp < AppUser.SpMax;
                break;
            }
            // 経験値.
            case Sys.ItemEffectType.EXP:
            {
                enable = true;
                break;
            }
            default:
            {
                enable = 0 < num;
                break;
            }
        }

        changeColor(enable);
    }

    /// <summary>
    /// 初期化（ダイヤ専用）.
    /// </summary>
    /// <param name="num">ダイヤ数.</param>
    /// <param name="isLP">LPかどうか.</param>
    public void InitDiamond(int num, bool isLP)
    {
        const int ItemId = 1; // アイテム1番がダイヤという固定データベース値だからリテラルとして.
        var item2 = SysMaster.GetItemObject(ItemId);
        // The effect type is chosen by isLP and passed unchanged to PressUseJewel.
        var effectType = isLP ? Sys.ItemEffectType.LP : Sys.ItemEffectType.SP;
        var path = SysPath.GetItem(ItemId);
        setTexture(path);

        // The owned count shown comes from SysUser.DiamondCount, not from the item record used for
        // ordinary items.
        var num2 = SysUser.DiamondCount;
        setHaveNumLabel(num2);

        // 数テキスト.
        var fixedDialogText = SysString.GetDialog(FixedStringAppStringDialog.ID.Diamond_Number);
        var str4 = string.Format(fixedDialogText, num);
        setNameLabel(str4);

        // 解説テキスト.
        var detail = string.Empty;
        // The LP text is fixed. The SP text is formatted with the SP name and the diamond count
        // num.
        if (isLP)
        {
            detail = SysString.GetDialog(FixedStringAppStringDialog.ID.Diamond_Text01);
        }
        else
        {
            var fixedText = SysString.GetDialog(FixedStringAppStringDialog.ID.Diamond_Text02);
            var text = SysString.GetCommon(FixedStringAppStringCmn.ID.Sp);
            detail = string.Format(fixedText, text, num);
        }

        setDetailLabel(detail);
        setLimitLabel(string.Empty);

        setDelegate(() => { MonoSingleton<UIDialogRecoverManager>.Instance.PressUseJewel(num, effectType); });
        // Usability depends only on whether the chosen gauge is below its maximum.
        var enable = isLP ? AppUser.Lp < AppUser.LpMax : AppUser.Sp < AppUser.SpMax;
        changeColor(enable);
    }

    /// <summary>
    /// 画像.
    /// </summary>
    /// <param name="path">パス.</param>
    private void setTexture(string path)
    {
        m_img.mainTexture = AppResourceManager
            .Load<Texture>(path, MonoSingleton<UIDialogRecoverManager>.Instance.TagName);
    }

    /// <summary>
    /// 所持数.
    /// </summary>
    /// <param name="haveNum">所持数.</param>
    private void setHaveNumLabel(int haveNum)
    {
        m_labelNum.text = haveNum + string.Empty;
    }

    /// <summary>
    /// 名前ラベル.
    /// </summary>
    /// <param name="name">名前.</param>
    private void setNameLabel(string name)
    {
        m_labelName.text = name;
    }

    /// <summary>
    /// 詳細ラベル.
    /// </summary>
    /// <param name="name">名前.</param>
    private void setDetailLabel(string name)
    {
        m_labelInfo.text = name;
    }

    /// <summary>
    /// 期限ラベル.
    /// </summary>
    /// <param name="str">文字列.</param>
    private void setLimitLabel(string str)
    {
        // An empty or null value clears the label instead of passing it to Sys.GetFixedString.
        if (str == null || str == string.Empty)
        {
            m_labelLimit.text = string.Empty;
        }
        else
        {
            m_labelLimit.text = Sys.GetFixedString(m_labelLimit, str, string.Empty);
        }
    }

    /// <summary>
    /// デリゲート.
    /// </summary>
    /// <param name="onPress">押された.</param>
    private void setDelegate(Action onPress)
    {
        var uieventListener = UIEventListener.Get(m_col.gameObject);
        // Assigning onClick replaces any earlier handler, so calling Init again on the same row
        // does not stack handlers.
        uieventListener.onClick = go =>
            {
                if (onPress != null)
                {
                    onPress();
                }
            };
        AppClickSoundEventClick.Get(m_col.gameObject);
    }

    /// <summary>
    /// 色を変化.
    /// </summary>
    /// <param name="enable">有効.</param>
    private void changeColor(bool enable)
    {
        m_labelColor.ApplyColorIndex = enable ? OnColorIndex : OffColorIndex;
        m_widgetColor.ApplyColorIndex = enable ? OnColorIndex : OffColorIndex;
        // Turning off the collider stops tap events on the collider object, so an unusable row
        // never reaches the manager.
        m_col.enabled = enable;
    }
}
