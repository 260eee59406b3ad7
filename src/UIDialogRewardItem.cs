/*
 * Shows one received reward: the caller's text, an icon loaded by the reward's type and option ID
 * under the given tag, and a name line.
 */
using Comm.Core.Api.GenericObjects.Others;
using UnityEngine;

/// <summary>
/// 報酬受取ダイアログのUI
/// </summary>
public class UIDialogRewardItem : MonoBehaviour
{
    /// <summary>
    /// ラベル
    /// </summary>
    [Header("ラベル")]
    public UILabel label;
    /// <summary>
    /// アイテムのラベル
    /// </summary>
    [Header("アイテムのラベル")]
    public UILabel labelItem;
    /// <summary>
    /// アイテムのテクスチャー
    /// </summary>
    [Header("アイテムのテクスチャー")]
    public UITexture textureItem;

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="item">表示データ</param>
    /// <param name="uiText">テキスト</param>
    /// <param name="tagName">タグ名</param>
    public void Init(ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject item, string uiText, string tagName)
    {
        label.text = uiText;
        string path = SysPath.GetIcon(item.type, item.option_id);
        textureItem.mainTexture = AppResourceManager.Load<Texture>(path, tagName);
        string itemName = SysString.GetRewardItem(item.type, item.option_id, SysString.ChardNameType.Default);
        string unit = SysString.GetRewardUnit(item.type, item.option_id);
        // Name, num and unit are joined with no separators after an NGUI color tag, so a name, 3
        // and a unit become one run of text.
        labelItem.text = "[323232FF]" + itemName + item.num + unit;
    }
}
