/*
 * A card parameter display that also shows an attribute type icon, through a sprite found by name
 * in the hierarchy.
 */
using UnityEngine;

public class ExchangeCardParam : CommonCardParamObject
{
    /// <summary>
    /// 画像ファイル名ヘッダ
    /// </summary>
    private const string SpriteNameTypeIcon = "Icon_Type0{0}";

    /// <summary>画像 </summary>
    [SerializeField, UnityEngine.Serialization.FormerlySerializedAs("m_sprite")]
    private UISprite m_sprite = null;

    /// <summary>AutoAttachInHierarchy</summary>
    [ContextMenu("AutoAttachInHierarchy")]
    public override void AutoAttachInHierarchy()
    {
        base.AutoAttachInHierarchy();
        bool can = false;
        setHierarchy(out m_sprite, "TypeIcon", can);
    }

    #region PublicMethod

    /// <summary>
    /// タイプアイコンをセット
    /// </summary>
	/// <param name="attrType">属性</param>
   	public void SetTypeIcon(Sys.AttrType attrType)
    {
        // The sprite name is the attribute's integer value appended to the prefix; for example, 3
        // gives Icon_Type03.
        m_sprite.spriteName = string.Format(SpriteNameTypeIcon, (int)attrType);
    }

    #endregion
}
