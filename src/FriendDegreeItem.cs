using UnityEngine;

/// <summary>
/// 親密度アイテム
/// </summary>
public class FriendDegreeItem : MonoBehaviour
{
	/// <summary>
	/// テクスチャ
	/// </summary>
	[SerializeField]
	private UITexture m_texture;

	/// <summary>
	/// セットアップ
	/// </summary>
	/// <param name="titleId"></param>
	/// <returns></returns>
	public void Setup(int titleId)
	{
		// 称号
		m_texture.mainTexture = AppResourceManager.Load<Texture>(SysPath.GetTitle(titleId), "Friend");
	}

	/// <summary>
	/// 作成
	/// </summary>
	/// <param name="parent"></param>
	/// <returns></returns>
	public static FriendDegreeItem Create(GameObject parent)
	{
		// The prefab root must carry a FriendDegreeItem; otherwise GetComponent returns null and
		// the caller gets null.
		GameObject instance = AppUIManager.CreateInstance("Prefab/UI/Friend/DialogContW_FriendInfo_Item.prefab", parent, "Friend");
		FriendDegreeItem item = instance.GetComponent<FriendDegreeItem>();
		return item;
	}
}
