/*
 * Builds pooled UI label objects on request: info assets map a label id to a prefab path and
 * default size, data assets map a text id to text, and GetObject fetches or creates a label for
 * the id, places it on the given parent and fills its text and size. Labels are pooled per label
 * id; Remove deactivates one and reparents it under this manager so the next request for that id
 * reuses it. Dispose clears both tables and the pools without destroying the pooled objects.
 */
using Flux;
using System.Collections.Generic;
using UnityEngine;

public class FluxShowLabelManager : MonoBehaviour {
	/// <summary>
	/// Resource tag used when creating label instances; it keeps this default unless a path-based
	/// add sets it.
	/// </summary>
	string m_tagName = "Flux";

	Dictionary<int, FluxShowLabelInfoLabel> m_labelInfo;
	Dictionary<int, FluxShowLabelData> m_textData;

	Dictionary<int, List<ShowLabelScript>> m_labelPoolList = new Dictionary<int, List<ShowLabelScript>>();
	public void Dispose() {
		if(m_labelInfo != null) {
			m_labelInfo.Clear();
			m_labelInfo = null;
		}
		if(m_textData != null) {
			m_textData.Clear();
			m_textData = null;
		}
		removeLabelObjectPoolList();
		m_labelPoolList = null;
	}

	public void AddInfoFromScriptableObject<T>(ScriptableObject resourceData_) where T : FluxShowLabelInfoScriptableObject {
		T script = (T)resourceData_;
		if(m_labelInfo == null) {
			m_labelInfo = new Dictionary<int, FluxShowLabelInfoLabel>();
		}
		int count = script.labelList.Length;
		for(int i = 0; i < count; ++i) {
			// Unlike text data, info entries go in with Add, so a repeated label id throws.
			m_labelInfo.Add(script.labelList[i].id, script.labelList[i]);
		}
	}
	public void AddInfoFromPath<T>(string resourcePath_, string tagName_ ) where T : FluxShowLabelInfoScriptableObject {
		T script = AppResourceManager.Load<T>(resourcePath_, tagName_) as T;
		int count;
		if(script != null) {
			if(m_labelInfo == null) {
				// The tag comes from the first info asset loaded by path and is then used for
				// every instance created in getScript.
				m_tagName = tagName_;
				m_labelInfo = new Dictionary<int, FluxShowLabelInfoLabel>();
			}
			count = script.labelList.Length;
			for(int i = 0; i < count; ++i) {
				m_labelInfo.Add(script.labelList[i].id, script.labelList[i]);
			}
		}
	}
	public void AddDataFromScriptableObject<T>(ScriptableObject resourceData_) where T : FluxShowLabelDataScriptableObject {
		T script = (T)resourceData_;
		if(m_textData == null) {
			m_textData = new Dictionary<int, FluxShowLabelData>();
		}
		int count = script.dataList.Length;
		for(int i = 0; i < count; ++i) {
			FluxShowLabelData data = script.dataList[i];
			if(!m_textData.ContainsKey(data.id)) {
				m_textData.Add(data.id, data);
			}
		}
	}
	public void AddDataFromPath<T>(string resourcePath_, string tagName_) where T : FluxShowLabelDataScriptableObject {
		T script = AppResourceManager.Load<T>(resourcePath_, tagName_) as T;
		if(script != null) {
			if(m_textData == null) {
				// A data asset loaded by path sets the tag only when neither table exists yet.
				if(m_labelInfo == null) m_tagName = tagName_;
				m_textData = new Dictionary<int, FluxShowLabelData>();
			}
			int count = script.dataList.Length;
			for(int i = 0; i < count; ++i) {
				FluxShowLabelData data = script.dataList[i];
				if(!m_textData.ContainsKey(data.id)) {
					m_textData.Add(data.id, data);
				}
			}
		}
	}
	public GameObject GetObject(FShowLabelData fData_, GameObject parent_) {
		ShowLabelScript script = getScript(fData_.m_labelId);
		GameObject retObject = null;
		if(script != null) {
			retObject = script.gameObject;
			// After reparenting, position, rotation and local scale are copied from the parent so
			// the label sits on it.
			retObject.transform.parent = parent_.transform;
			retObject.transform.position = parent_.transform.position;
			retObject.transform.rotation = parent_.transform.rotation;
			retObject.transform.localScale = parent_.transform.localScale;
			string text = getText(fData_.m_textId);
			script.label.text = text;
			FluxShowLabelInfoLabel labelData = getLabelData(fData_.m_labelId);
			// A size field of zero or less falls back to the info entry, e.g. m_width 0 with an
			// info width of 200 gives 200, while m_width 150 gives 150.
			if(fData_.m_fontSize > 0)
				script.label.fontSize = fData_.m_fontSize;
			else
				script.label.fontSize = labelData.fontSize;
			if(fData_.m_width > 0)
				script.widget.width = fData_.m_width;
			else
				script.widget.width = labelData.width;
			if(fData_.m_height > 0)
				script.widget.height = fData_.m_height;
			else
				script.widget.height = labelData.height;
		}
		return retObject;
	}
	string getText(int textId_) {
		if(m_textData == null) return string.Empty;
		string _return = string.Empty;
		if(m_textData.ContainsKey(textId_)) {
			_return =  m_textData[textId_].text;
		}
		return _return;
	}
	ShowLabelScript getScript(int labelId_) {
		ShowLabelScript script = null;

		//プールリストからスクリプト検索
		List<ShowLabelScript> poolList = null;
		// A pool list is created on the first request for a label id.
		if(!m_labelPoolList.TryGetValue(labelId_, out poolList)) {
			poolList = new List<ShowLabelScript>();
			m_labelPoolList.Add(labelId_, poolList);
		}
		int count = poolList.Count;
		for(int i = 0; i < count; ++i) {
			// activeSelf is false only for labels deactivated on return to the pool, so a label
			// under a hidden parent stays with it.
			if(!poolList[i].gameObject.activeSelf) {
				poolList[i].gameObject.transform.parent = gameObject.transform;
				poolList[i].gameObject.SetActive(true);
				script = poolList[i];
				break;
			}
		}

		//プールリストに無ければ作成
		if(script == null) {
			// The prefab path comes from the info entry, so the label id must have been added
			// through info first or this lookup throws.
			GameObject obj = AppUIManager.CreateInstance(m_labelInfo[labelId_].filePath, null, m_tagName);
			script = obj.GetComponent<ShowLabelScript>();
			poolList.Add(script);
		}

		return script;
	}
	FluxShowLabelInfoLabel getLabelData(int labelId_) {
		if(m_labelInfo == null) return null;
		FluxShowLabelInfoLabel labelInfo = null;
		m_labelInfo.TryGetValue(labelId_, out labelInfo);
		return labelInfo;
	}


	/*
	 *  Delete
	 **/
	public void Remove(GameObject labelObj_) {
		removeLabelObject(labelObj_);
	}
	void removeLabelObject(GameObject labelObj_) {
		if(labelObj_ == null) return;
		// Deactivation marks the object free for getScript; an object not created by this manager
		// is still deactivated but is never in a pool, so it is never reused.
		labelObj_.transform.parent = gameObject.transform;
		App.Log(labelObj_.GetInstanceID() + " setActive false");
		labelObj_.SetActive(false);
	}
	void removeLabelObjectPoolList() {
		if(m_labelPoolList != null) {
			List<int> keyList = new List<int>(m_labelPoolList.Keys);
			int count = keyList.Count;
			for(int i = 0; i < count; ++i) {
				// Only the lists are emptied; the label objects themselves are left in the scene.
				m_labelPoolList[ keyList[i] ].Clear();
			}
			m_labelPoolList.Clear();
		}
	}
}
