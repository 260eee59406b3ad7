/*
 * Prepares one guide dialog for a screen type under a caller-supplied resource tag.
 * DownloadResource fetches the guide asset and, in its completion callback, picks the entry whose
 * id equals the type value and queues that entry's UI and images. Init must run after that
 * callback, since it builds the dialog from m_data, and In then plays the dialog.
 */
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// サブチュートリアルの管理クラス
/// </summary>
public class TutorialSubManager {
	// タグ名
	public string TagName { get; private set; }

	// Prefabパス
	public const string PathDialog = "Prefab/UI/Tutorial/TutorialDialog.prefab";

	TutorialSubInfoScriptableObject.GuideData m_data; // ガイドデータ
	int m_typeId;

	TutorialDialog m_dialog;
	System.Action m_finishDel;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public TutorialSubManager(TutorialSubDef.ScreenType type, string tagName) {
		TagName = tagName;
		m_typeId = (int)type;
	}

	/// <summary>
	/// 外部データのダウンロード
	/// </summary>
	public void DownloadResource() {
		// The UI and image downloads are queued only in this callback, since their paths come from
		// the loaded entry.
		AppResourceManager.Download(TutorialSubInfoScriptableObject.AssetPath, TagName, (path) => {
			var info = AppResourceManager.Load<TutorialSubInfoScriptableObject>(path, TagName);
			var count = info.guides.Count;
			for (var i = 0; i < count; ++i) {
				var guideData = info.guides[i];
				// The first entry with a matching id wins; later duplicates are ignored.
				if (guideData.id == m_typeId) {
					m_data = guideData;
					break;
				}
			}

			App.Assert(m_data != null, "asset none:" + path);

			// UI
			if (m_data.pathUI != null && m_data.pathUI != string.Empty) {
				download(getUIPath(m_data.pathUI));
			}

			// 画像
			count = m_data.guides.Count;
			for (var i = 0; i < count; ++i) {
				var guide = m_data.guides[i];
				if (guide.pathImage != null && guide.pathImage != string.Empty) {
					download(getTexturePath(guide.pathImage));
				}
			}
		});

		// The dialog prefab does not depend on the asset, so it is queued right away.
		var strs = new string[] {
			PathDialog,
		};
		for (var i = 0; i < strs.Length; ++i) {
			download(strs[i]);
		}
	}
	void download(string path) {
		AppResourceManager.Download(path, TagName);
	}

	/// <summary>
	/// テクスチャパスの取得
	/// </summary>
	string getTexturePath(string path) {
		// For example "step1" becomes "Img/Tutorial/step1.png".
		return string.Format("Img/Tutorial/{0}.png", path);
	}

	/// <summary>
	/// UIパスの取得
	/// </summary>
	string getUIPath(string path) {
		// Returns the main tutorial's cursor prefab path whatever the argument is.
		return TutorialMainManager.PathCursor;
	}

	/// <summary>
	/// 初期化
	/// </summary>
	public void Init() {
		// m_data is set only by the DownloadResource callback, so this must run after it.
		App.Assert(m_data != null, "asset none:" + TutorialSubInfoScriptableObject.AssetPath);
		var dialogObj = AppUIManager.CreateInstance(PathDialog, App.UI.Fore, TagName);
		m_dialog = dialogObj.GetComponent<TutorialDialog>();

		GameObject uiObj = null;
		if (m_data.pathUI != null && m_data.pathUI != string.Empty) {
			uiObj = AppUIManager.CreateInstance(getUIPath(m_data.pathUI), m_dialog.Link, TagName);
		}

		var list = new List<TutorialDialog.Guide>();

		var count = m_data.guides.Count;
		for (var i = 0; i < count; ++i) {
			var data = new TutorialDialog.Guide();
			var guide = m_data.guides[i];
			if (guide.pathImage != null && guide.pathImage != string.Empty) {
				// Pages without an image path keep a null texture but still add their text.
				data.texture = AppResourceManager.Load<Texture>(getTexturePath(guide.pathImage), TagName);
			}
			data.text = guide.text;
			list.Add(data);
		}

		m_dialog.Setup(list, uiObj);
		m_finishDel = null;
	}

	/// <summary>
	/// インアニメーション開始
	/// </summary>
	public void In(System.Action finishDel, bool sendRequest = true) {
		if (sendRequest) {
			// Only this branch passes the type id to the dialog.
			m_dialog.In(finishDel, m_typeId);
		} else {
			m_dialog.In(finishDel);
		}
	}
}
