/*
 * Fills one list cell from a MenuTitleListData. It shows the set icon when the title is used as
 * main or sub, and shows the New badge only for open titles whose get flag is false. The texture
 * is loaded once and kept on the data. A click plays the click sound and passes the data to the
 * callback.
 */
using UnityEngine;
using System;

public class MenuTitleListItemMain : MonoBehaviour {
	[SerializeField]
	UI m_ui;
	[System.Serializable]
	public class UI {
		/// <summary>
		/// セットされてるアイコン
		/// </summary>
		public GameObject setIcon;
		/// <summary>
		/// New!!
		/// </summary>
		public GameObject pop;
		/// <summary>
		/// 選択枠
		/// </summary>
		public GameObject selectFrame;
		/// <summary>
		/// テクスチャ
		/// </summary>
		public UITexture texture;
		/// <summary>
		/// 何に使用されてるか
		/// </summary>
		public GameObject indicator;
	}
	/// <summary>
	/// イベント登録
	/// </summary>
	public void SetEvent(MenuTitleListData data_, Action<MenuTitleListData> result_) {
		
		m_ui.indicator.SetActive(false);
		m_ui.setIcon.SetActive(data_.state.main || data_.state.sub);
		int titleId = 0;
		// A locked title keeps titleId 0, so its texture is loaded from SysPath.GetTitle(0).
		if (data_.state.open) {
			// 開放されてるなら
			titleId = data_.titleId;
			m_ui.pop.SetActive(!data_.state.get);
		} else {
			// 開放されてなかったらシークレット
			m_ui.pop.SetActive(false);
		}
		// テクスチャは毎回併用ロード
		if (null == data_.texture) {
			data_.texture = AppResourceManager.Load<Texture>(SysPath.GetTitle(titleId), "TitleList");
		}
		m_ui.texture.mainTexture = data_.texture;
		// 最新情報に持たせる
		m_ui.texture.Update();
		// Assigning onClick replaces the handler, so calling this again rebinds the cell.
		UIEventListener.Get(gameObject).onClick = (obj) => {
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			result_(data_);
		};
	}
}
