using UnityEngine;

public class ExchangeItemIcon : MonoAutoHierarchy
{
	/// <summary>Ready </summary>
	[SerializeField, UnityEngine.Serialization.FormerlySerializedAs("m_indicator")]
	private Transform m_indicator = null;

	/// <summary>shopIcon </summary>
	[SerializeField, UnityEngine.Serialization.FormerlySerializedAs("m_texture")]
	private UITexture m_texture = null;

	/// <summary>Collider </summary>
	[SerializeField, UnityEngine.Serialization.FormerlySerializedAs("m_col")]
	private BoxCollider m_col = null;

	/// <summary>獲得個数 </summary>
	[SerializeField, UnityEngine.Serialization.FormerlySerializedAs("m_labelNum")]
	private UILabel	m_labelNum = null;

    /// <summary>
    /// onClick
    /// </summary>
    private System.Action onClick = null;

	/// <summary>AutoAttachInHierarchy</summary>
	[ContextMenu("AutoAttachInHierarchy")]
	public override void AutoAttachInHierarchy()
	{
		base.AutoAttachInHierarchy();

		// 準備中
		setHierarchy(out m_indicator);

		// ショップicon
		setHierarchy(out m_texture);

		// Collider
		setHierarchy(out m_col);

		// 所持数
		setHierarchy(out m_labelNum);
	}

	/// <summary>
	/// オンオフ
	/// </summary>
	/// <param name="enabled">オン</param>
	public void SetActive(bool enabled)
	{
		// Turns the whole icon object on or off, not only the texture.
		gameObject.SetActive(enabled);
	}

	/// <summary>
	/// セットアップ
	/// </summary>
	/// <param name="type">アイテムタイプ</param>
	/// <param name="num">数</param>
	/// <param name="option_id">option_id</param>
	/// <param name="tagName">load tag</param>
	public void Setup(int type, int num, int? option_id, string tagName)
	{
		// The texture is loaded under tagName so the scene releases it when that tag is released.
		string path = SysPath.GetIcon(type, option_id);
		m_texture.mainTexture = AppResourceManager.Load<Texture>(path, tagName);

		//-------------------
		// 数字
		//-------------------
		m_labelNum.text = num + string.Empty;
	}



	/// <summary>
	/// SetDelegate
	/// </summary>
	/// <param name="onClick">タップ時</param>
	public void SetDelegate(System.Action onClick)
	{
		// Kept in a field so a later SetDelegate replaces the handler without adding another
		// listener.
		this.onClick = onClick;
		// Assigning onClick replaces any earlier listener on this collider.
		UIEventListener.Get(m_col.gameObject).onClick = delegate
		{
			if (this.onClick != null)
			{
				this.onClick();
			}
        };
	}
}
