/*
 * Owns the screen filter and one spotlight per anchor (T, C, B) for the render-texture tutorial
 * UI. Start creates the spots in AnchorType order and begins with every spot and the filter off.
 * InSpot and OnSpot show one spot with an entry or immediate animation and turn the other spots
 * off. OffSpot hides only the spots, while Off also hides the filter.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// チュートリアルルートUI
/// </summary>
public class TutorialUIRoot : MonoBehaviour {

	#region members

	[SerializeField]
	GameObject m_panel;

	[SerializeField]
	GameObject m_anchorT; // TOP

	[SerializeField]
	GameObject m_anchorC; // CENTER

	[SerializeField]
	GameObject m_anchorB; // BOTTOM

	[SerializeField]
	TutorialAnimator m_filter;

	List<Data> m_datas = new List<Data>();

	#endregion // members

	#region mono

	void Start() {
		gameObject.SetActive(true);
		// The add order must match AnchorType values, since the spot methods index this list with
		// them.
		m_datas.Add(new Data(m_anchorT));
		m_datas.Add(new Data(m_anchorC));
		m_datas.Add(new Data(m_anchorB));

		var count = m_datas.Count;
		for (var i = 0; i < count; ++i) {
			m_datas[i].anchor.SetActive(true);
			m_datas[i].spot.Off();
		}
		m_filter.gameObject.SetActive(true);
		m_filter.Off();
	}

	#endregion // mono

	#region public

	/// <summary>
	/// スポットを表示
	/// </summary>
	public void InSpot(TutorialMainManager.AnchorType type, string animeName) {
		setup(type, animeName);
		// setup has already started the chosen clip and turned the others off; In then plays the
		// entry animation, where OnSpot uses On to show the spot at once.
		m_datas[(int)type].spot.In();
	}

	/// <summary>
	/// スポットをオン
	/// </summary>
	public void OnSpot(TutorialMainManager.AnchorType type, string animeName) {
		setup(type, animeName);
		m_datas[(int)type].spot.On();
	}

	/// <summary>
	/// スポットを非表示
	/// </summary>
	public void OffSpot() {
		var count = m_datas.Count;
		for (var i = 0; i < count; ++i) {
			m_datas[i].spot.Off();
		}
	}

	#endregion // public

	#region private

	/// <summary>
	/// セットアップ
	/// </summary>
	void setup(TutorialMainManager.AnchorType type, string animeName) {
		var index = (int)type;
		var count = m_datas.Count;
		for (var i = 0; i < count; ++i) {
			var data = m_datas[i];
			if (i == index) {
				// Play adds the "-x2" suffix on wide screens, so callers pass the base clip name.
				data.spot.Play(animeName);
			} else {
				data.spot.Off();
			}
		}
	}

	/// <summary>
	/// フィルターオン
	/// </summary>
	public void OnFilter() {
		m_filter.On();
	}

	/// <summary>
	/// フィルターイン
	/// </summary>
	public void InFilter() {
		m_filter.In();
	}

	/// <summary>
	/// オフ
	/// </summary>
	public void Off() {
		var count = m_datas.Count;
		for (var i = 0; i < count; ++i) {
			m_datas[i].spot.Off();
		}
		m_filter.Off();
	}

	#endregion // private

	/// <summary>
	/// データクラス
	/// </summary>
	class Data {

		public TutorialSpot spot; // スポット
		public GameObject anchor; // アンカー

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Data(GameObject _anchor) {
			anchor = _anchor;
			// Each spot prefab is instantiated as a child of its anchor and tagged with the main
			// tutorial tag, so it is released with that tag.
			spot = AppUIManager.CreateInstance(TutorialMainManager.PathSpot, anchor, TutorialMainManager.TagName).GetComponent<TutorialSpot>();
		}
	}
}
