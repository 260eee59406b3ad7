/*
 * Runs the main tutorial as a single scene-level object that owns the narration voice cue sheet, a
 * shared info asset, a render-texture UI root with spot highlights, a cursor mask and a narration
 * panel. Callers use Create, then DownloadResource, then Init, and only then the narration, voice,
 * filter and cursor methods, because those read fields that init fills. InNavi picks a narration
 * block by restoring number and step index and hands each line to TutorialNavi with a callback
 * that advances to the next line. Cursor calls index the info asset by CursorType and drive the
 * mask and the root at the same anchor.
 */
using System;
using UnityEngine;

/// <summary>
/// チュートリアルメインの管理クラス
/// </summary>
public class TutorialMainManager : MonoSingleton<TutorialMainManager> {
	// タグ
	public const string TagName = "TutorialMain";

	// PrefabPath
	public const string PathMask = "Prefab/UI/Tutorial/Tutorial_Mask.prefab";
	public const string PathNavi = "Prefab/UI/Tutorial/Tutorial_Navi.prefab";
	public const string PathCursor = "Prefab/UI/Tutorial/Tutorial_Cursor.prefab";
	public const string PathSpot = "Prefab/UI/Tutorial/RenderTexUI/BaseSpot.prefab";
	public const string PathUIRoot = "Prefab/UI/Tutorial/RenderTexUI/UIRoot_RenderTexUI.prefab";

	// アンカーの種類
	public enum AnchorType {
		T, // TOP
		C, // CENTER
		B, // BOTTOM
	}

	AppCueSheet m_cueSheet; // キューシート

	TutorialUIRoot m_root; // UIルート
	TutorialMask m_mask; // マスク
	TutorialNavi m_navi; // ナビ

	TutorialMainInfoScriptableObject m_info; // 設定情報

	TutorialMainInfoScriptableObject.NaviData m_naviData; // 現在のナビ情報
	int m_naviIndex; // 現在のナビインデックス
	Action m_finishDel; // 終了デリゲート

	/// <summary>
	/// Starts at 1 because InNavi matches it against NaviData.indexId; it counts how many times
	/// InNavi has been called in a row for the same restoring number.
	/// </summary>
	int m_index = 1; // ナビ順
	int m_restoringNumber; // 復元番号

	bool m_isInit; // 初期化済みか

	bool m_isFilter; // フィルターオンか
	bool m_isOut; // アウトか

	/// <summary>
	/// シーンIDの取得
	/// </summary>
	public static ulong GetScreenId(int main_tutorial_id) {
		// Scans scenes in order and keeps the first entry whose restoringNumber matches; if none
		// matches, the result stays 0.
		var count = Instance.m_info.scenes.Count;

		var screenId = (ulong)0;
		for (var i = 0; i < count; ++i) {
			var scene = Instance.m_info.scenes[i];
			if (scene.restoringNumber == main_tutorial_id) {
				screenId = scene.screenId;
				break;
			}
		}

		return screenId;
	}

	/// <summary>
	/// 作成
	/// </summary>
	public static void Create() {
		// Returns early if an instance already exists, so repeated calls add no second object.
		if (Instance != null) {
			return;
		}

		var gameObject = new GameObject("TutorialMain");
		gameObject.transform.parent = AppSceneManager.Instance.transform;
		gameObject.transform.localScale = Vector3.one;
		gameObject.transform.localPosition = Vector3.one;
		gameObject.layer = AppUIManager.GetLayer(App.UI.RenderTexFore);
		gameObject.AddComponent<TutorialMainManager>();
		AppTagManager.Attach(gameObject, TagName);
	}

	/// <summary>
	/// 外部リソースのダウンロード
	/// </summary>
	public static void DownloadResource() {
		if (Instance == null) {
			return;
		}

		// Every download here is tagged with TagName, the same tag that UnloadResource passes to
		// AppTagManager.ReleaseTags.
		var cueSheetInfo = SysSound.GetPartVoiceIsuke();
		AppResourceManager.Download(cueSheetInfo.cueSheetAcbDownloadPath, TagName);
		AppResourceManager.Download(cueSheetInfo.cueSheetAwbDownloadPath, TagName);

		var strs = new String[] {
			PathNavi,
			PathMask,
			PathCursor,
			PathSpot,
			PathUIRoot,
			"ScriptableObject/Tutorial/TutorialMainInfo.asset",
		};
		for (int i = 0, imax = strs.Length; i < imax; i++) {
			download(strs[i]);
		}
	}

	static void download(string path) {
		AppResourceManager.Download(path, TagName);
	}

	/// <summary>
	/// 外部リソースのアンロード
	/// </summary>
	public static void UnloadResource() {
		var cueSheetInfo = SysSound.GetPartVoiceIsuke();
		AppCueSheetManager.Instance.removeCueSheet(cueSheetInfo.cueSheetName);

		AppTagManager.ReleaseTags(TagName);
	}

	/// <summary>
	/// 初期化
	/// </summary>
	public static void Init() {
		if (Instance == null) {
			return;
		}
		Instance.init();
	}

	/// <summary>
	/// 初期化
	/// </summary>
	void init() {
		// The m_isInit guard turns repeat calls into no-ops, so the cue sheet, asset and UI
		// instances are created once.
		if (m_isInit) {
			return;
		}

		var cueSheetInfo = SysSound.GetPartVoiceIsuke();
		m_cueSheet = AppCueSheetManager.Instance.addCueSheetList(cueSheetInfo.cueSheetName, false, cueSheetInfo.cueSheetPath);

		// Loads the asset that DownloadResource requested under the same path and tag.
		m_info = AppResourceManager.Load<TutorialMainInfoScriptableObject>("ScriptableObject/Tutorial/TutorialMainInfo.asset", TagName);

		var rootObj = AppUIManager.CreateInstance(PathUIRoot, gameObject, TagName);
		m_root = rootObj.GetComponent<TutorialUIRoot>();

		m_mask = AppUIManager.CreateInstance(PathMask, App.UI.Fore, TagName).GetComponent<TutorialMask>();
		m_navi = AppUIManager.CreateInstance(PathNavi, App.UI.Fore, TagName).GetComponent<TutorialNavi>();

		m_isInit = true;
	}

	/// <summary>
	/// ボイス再生
	/// </summary>
	public static void PlayVoice(int cueId) {
		// Has no null check on Instance, so Create and Init must already have run or m_cueSheet is
		// unset.
		Instance.playVoice(cueId);
	}

	/// <summary>
	/// ボイス再生
	/// </summary>
	void playVoice(int cueId) {
		// Stops the current voice first so a new line cuts off the previous one instead of
		// overlapping it.
		m_cueSheet.stop();
		m_cueSheet.playVoice(cueId.ToString(), null);
	}

	/// <summary>
	/// フィルターオンか
	/// </summary>
	public bool IsFilter {
		get {
			return m_isFilter;
		}
	}

	/// <summary>
	/// フィルターオン
	/// </summary>
	public void OnFilter() {
		m_isFilter = true;
		m_mask.On();
		m_root.OnFilter();
	}

	/// <summary>
	/// フィルターオフ
	/// </summary>
	public void OffFilter() {
		m_isFilter = false;
		m_mask.Off();
		// Calls m_root.Off, which hides every spot as well as the filter, not only the filter.
		m_root.Off();
	}

	/// <summary>
	/// ナビ開始
	/// </summary>
	public void InNavi(int restoringNumber, Action finishDel) {
		// A new restoring number restarts the step count; the same number moves to the next step.
		// Example: InNavi(5) uses indexId 1, a second InNavi(5) uses 2, and InNavi(6) after that
		// uses 1.
		if (restoringNumber != m_restoringNumber) {
			m_index = 1;
			m_restoringNumber = restoringNumber;
		} else {
			++m_index;
		}

		var count = m_info.navis.Count;
		for (var i = 0; i < count; ++i) {
			var data = m_info.navis[i];
			if (data.restoringNumber == restoringNumber && data.indexId == m_index) {
				inNavi(data, finishDel);
				return;
			}
		}

		// When no entry matches, the finish callback still runs so the caller's flow continues.
		App.Assert(false, "ナビが設定されてません:" + restoringNumber);
		if (finishDel != null) {
			finishDel();
		}
	}

	/// <summary>
	/// ナビ開始
	/// </summary>
	void inNavi(TutorialMainInfoScriptableObject.NaviData data, Action finishDel) {
		// Stores the block, resets the line position and keeps the caller's callback for the last
		// line.
		m_naviData = data;
		m_naviIndex = 0;
		m_finishDel = finishDel;
		OnFilter();
		inNavi();
	}

	/// <summary>
	/// ナビ開始
	/// </summary>
	void inNavi() {
		// Each call shows one line and advances m_naviIndex. For every line but the last, the
		// panel's callback is this method, so each button press shows the next line. The last line
		// gets the caller's callback and isOut true.
		var navi = m_naviData.navis[m_naviIndex];
		++m_naviIndex;

		Action nextDel;
		if (m_naviIndex == m_naviData.navis.Count) {
			m_isOut = true;
			nextDel = m_finishDel;
			// Cleared so the caller's callback is handed out only once per block.
			m_finishDel = null;
		} else {
			m_isOut = false;
			nextDel = inNavi;
		}

		m_navi.Setup(navi.faceId, navi.cueId, navi.text, nextDel, m_isOut);
	}

	/// <summary>
	/// カーソル OnFlag
	/// </summary>
	public void OnCursor(TutorialMainDef.CursorType type) {
		// The cursors list is indexed by the CursorType value, so its order in the asset must
		// follow that enum; anchorId must be 0, 1 or 2 to match AnchorType.
		var data = m_info.cursors[(int)type];
		var anchorType = (AnchorType)data.anchorId;

		// Puts the filter and the spot straight into the shown state; InCursor plays their entry
		// animations instead.
		m_root.OnFilter();
		m_root.OnSpot(anchorType, data.animeNameSpot);

		m_mask.Setup(anchorType, data.animeNameCursor);
	}

	/// <summary>
	/// カーソル In
	/// </summary>
	public void InCursor(TutorialMainDef.CursorType type) {
		var data = m_info.cursors[(int)type];
		var anchorType = (AnchorType)data.anchorId;

		// Plays the filter entry animation only when OnFilter has not already shown it.
		if (!m_isFilter) {
			m_root.InFilter();
		}
		m_root.InSpot(anchorType, data.animeNameSpot);

		m_mask.Setup(anchorType, data.animeNameCursor);
	}

	/// <summary>
	/// カーソル Off
	/// </summary>
	public void OffCursor() {
		// Hides the cursors but passes true so their colliders stay enabled; the filter is not
		// touched.
		m_mask.Off(true);
		m_root.OffSpot();
	}
}
