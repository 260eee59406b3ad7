/*
 * Holds one cursor and one render target for each of the three anchors and shows at most one of
 * them at a time. Start builds the entries in T, C, B order so that an AnchorType value can be
 * used as the list index, then hides all cursors. Setup shows the chosen cursor with an animation,
 * On shows only the center render target and its collider, and Off hides the cursors.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// チュートリアルマスク
/// </summary>
public class TutorialMask : MonoBehaviour {
	#region members

	// アンカー
	[SerializeField]
	GameObject m_anchorT; // TOP

	// 描画先
	[SerializeField]
	GameObject m_renderT;

	// アンカー
	[SerializeField]
	GameObject m_anchorC; // CENTER

	// 描画先
	[SerializeField]
	GameObject m_renderC;

	// アンカー
	[SerializeField]
	GameObject m_anchorB; // BOTTOM

	// 描画先
	[SerializeField]
	GameObject m_renderB;

	List<Data> m_datas = new List<Data>();

	#endregion // members

	#region mono

	/// <summary>
	/// The add order must match AnchorType values, since Setup and On index this list with them.
	/// </summary>
	void Start() {
		m_datas.Add(new Data(m_anchorT, m_renderT));
		m_datas.Add(new Data(m_anchorC, m_renderC));
		m_datas.Add(new Data(m_anchorB, m_renderB));
		Off(false);
	}

	#endregion // mono

	#region public

	/// <summary>
	/// セットアップ
	/// </summary>
	/// <param name="animeName">アニメーション名</param>
	public void Setup(TutorialMainManager.AnchorType type, string animeName) {
		gameObject.SetActive(true);

		var index = (int)type;
		var count = m_datas.Count;

		for (var i = 0; i < count; ++i) {
			var data = m_datas[i];
			// Only the entry at the AnchorType index gets its collider, cursor, animation and
			// render target; the other two are turned off.
			var isOn = (i == index);
			data.cursor.EnableCol(isOn);
			data.cursor.EnableCursor(isOn);
			if (isOn) {
				data.cursor.Play(animeName);
				data.cursor.In();
			} else {
				data.cursor.Off();
			}
			data.render.SetActive(isOn);
		}
	}

	/// <summary>
	/// オン
	/// </summary>
	public void On() {
		gameObject.SetActive(true);

		// Index 1 is AnchorType.C, so only the center render target and collider are enabled, and
		// no cursor is shown.
		var index = 1;
		var count = m_datas.Count;

		for (var i = 0; i < count; ++i) {
			var data = m_datas[i];
			var isOn = (i == index);
			data.cursor.EnableCol(isOn);
			data.render.SetActive(isOn);
		}
	}

	/// <summary>
	/// オフ
	/// </summary>
	public void Off(bool onCollider = false) {
		// Leaves the render targets and this object's active state as they are; onCollider decides
		// whether the colliders stay enabled.
		var count = m_datas.Count;
		for (var i = 0; i < count; ++i) {
			var data = m_datas[i];
			data.cursor.EnableCol(onCollider);
			data.cursor.EnableCursor(false);
		}
	}

	#endregion // public

	/// <summary>
	/// データクラス
	/// </summary>
	class Data {

		public TutorialCursor cursor; // カーソル
		public GameObject anchor; // アンカー
		public GameObject render; // 描画先

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Data(GameObject _anchor, GameObject _render) {
			render = _render;
			anchor = _anchor;
			// Each entry instantiates its own cursor prefab as a child of its anchor.
			cursor = AppUIManager.CreateInstance(TutorialMainManager.PathCursor, anchor, TutorialMainManager.TagName).GetComponent<TutorialCursor>();
		}
	}

}
