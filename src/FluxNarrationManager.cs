/*
 * Maps narration ids to text loaded from scriptable assets and writes the matching text into one
 * bound narration label. SetNarrationObj must be called first to bind the NarrationScript and turn
 * off the label's auto update; until then, and until some data is added, GetScript returns null
 * and changes nothing. Entries are merged across assets, with the first one loaded for an id
 * winning. The optional callback given to GetScript runs once, on the label's next mesh update,
 * and then unhooks itself.
 */
using Flux;
using System;
using System.Collections.Generic;
using UnityEngine;

public class FluxNarrationManager : MonoBehaviour {
	Dictionary<int, FluxNarrationScriptableData> m_data;

	GameObject m_obj;
	NarrationScript m_script;

	public void Dispose() {
		//datas clear
		if (m_data != null) {
			m_data.Clear();
			m_data = null;
		}
	}


	/*
	 *  Set Target Script
	 **/
	public void SetNarrationObj(GameObject targetObj_) {
		m_obj = targetObj_;
		m_script = m_obj.GetComponent<NarrationScript>();
		m_script.NarrationLabelFxText.autoUpdate = false;
	}

	/*
	 *  Update Script
	 **/
	public NarrationScript GetScript(FNarrationData narrationData_, Action result_ = null) {
		// Font size is applied before the text is set, and only when a script is bound and data has
		// been loaded.
		if (m_script != null && m_data != null) m_script.NarrationLabelFxText.fontSize = narrationData_.m_fontSize;
		NarrationScript _return = getScript(narrationData_.m_narrationId, result_);
		return _return;
	}

	/*
	 *  Restart
	 **/
	public void Reset(NarrationScript script_) {
		if (script_ == null) return;
		script_.NarrationLabelFxText.SetText(string.Empty);
	}
	//リソースデータ追加
	public void AddFromScriptableObject<T>(ScriptableObject resourceData_) where T : FluxNarrationScriptableObject {
		// The cast throws if the asset is not a T.
		var scriptable = (T)resourceData_;

		if (m_data == null) {
			m_data = new Dictionary<int, FluxNarrationScriptableData>();
		}

		int count = scriptable.dataList.Length;
		for (int i = 0; i < count; ++i) {
			FluxNarrationScriptableData data = scriptable.dataList[i];
			if (m_data.ContainsKey(data.narrationId) == false) {
				m_data.Add(data.narrationId, data);
			}
		}
	}
	public void AddFromPath<T>(string resourcePath_, string tagName_) where T : FluxNarrationScriptableObject {
		T scriptable = AppResourceManager.Load<T>(resourcePath_, tagName_);
		// A null load returns before the dictionary is created.
		if(scriptable == null) {
			return;
		}

		if (m_data == null) {
			m_data = new Dictionary<int, FluxNarrationScriptableData>();
		}

		int count = scriptable.dataList.Length;
		for (int i = 0; i < count; ++i) {
			FluxNarrationScriptableData data = scriptable.dataList[i];
			if (m_data.ContainsKey(data.narrationId) == false) {
				m_data.Add(data.narrationId, data);
			}
		}
	}

	/*
	 *  Get Script
	 **/
	NarrationScript getScript(int narrationId_, Action result_ = null) {
		string text = string.Empty;

		if (m_script == null) {
			return null;
		}

		if (m_data == null) {
			return null;
		}

		// An unknown id still calls SetText, with an empty string, so the label is cleared.
		if (m_data.ContainsKey(narrationId_)) {
			text = m_data[narrationId_].body;
		}

		m_script.NarrationLabelFxText.SetText(text);
		// Each call replaces any earlier handler, so only the latest callback fires.
		m_script.NarrationLabelFxText.OnMeshUpdateCall = () => {
			m_script.NarrationLabelFxText.OnMeshUpdateCall = null;
			if (result_ != null) {
				result_();
			}
		};
		return m_script;
	}
}
