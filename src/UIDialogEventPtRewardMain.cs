/*
 * Fills the body of a reward dialog for an event item with an icon texture, a description, the
 * item name and a count with its unit. Setup does all of this in one synchronous pass from the
 * item info, loading the icon through the resource manager under the given tag.
 */
using Comm.Core.Api;
using PrideRia;
using UnityEngine;

public class UIDialogEventPtRewardMain : MonoBehaviour
{
    // テクスチャ
    [SerializeField]
    private UITexture m_texture;

    // 説明文ラベル
    [SerializeField]
    private UILabel m_labelMain;

    // アイテム名ラベル
    [SerializeField]
    private UILabel m_labelItemName;

    // アイテム数ラベル
    [SerializeField]
    private UILabel m_labelItemNum;

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="uiText"></param>
    /// <param name="info"></param>
    /// <param name="tagName"></param>
    public void Setup(string uiText, Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject info, string tagName)
    {
        //アイコン画像の設定
        var path = SysPath.GetIcon(info.type, info.option_id);
        // The load is synchronous, so the icon is already set when Setup returns.
        m_texture.mainTexture = AppResourceManager.Load<Texture>(path, tagName);

        // 取得アイテムの説明文を設定
        this.m_labelMain.text = uiText;

        //取得したアイテム情報の登録
        this.m_labelItemName.text =
            SysString.GetRewardItem(info.type, info.option_id, SysString.ChardNameType.CardName_CharaName_twoLine);

        var itemNumText = SysString.GetRewardNum(info.type, info.num, info.option_id);
        var itemNumUnit = SysString.GetRewardUnit(info.type, info.option_id);
        // The count text and the unit text are joined directly, with no separator between them.
        this.m_labelItemNum.text = itemNumText + itemNumUnit;
    }
}
