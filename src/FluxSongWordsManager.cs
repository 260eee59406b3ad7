/*
 * Stores song words text by id, merged from one or more scriptable assets, and returns it on
 * request. Both add methods go through addFluxSongWords, where the first entry for an id is kept
 * and later duplicates are ignored; GetWords returns an empty string when nothing is loaded or the
 * id is unknown.
 */
using UnityEngine;
using System.Collections.Generic;

public class FluxSongWordsManager : MonoBehaviour {
	string m_tagName = "Flux";
	Dictionary<int, FluxSongWordsScriptableData> m_wordsData;

	public void Dispose() {
		if(m_wordsData != null) {
			m_wordsData.Clear();
			m_wordsData = null;
		}
	}

	/*
	 *  曲名情報追加( Resourceから読み込み )
	 **/
	public void AddFluxSongWordsFromScriptableObject<T>(ScriptableObject resourceData_) where T : FluxSongWordsScriptableObject {
		addFluxSongWords<T>(resourceData_);
	}
	/*
	 *  曲名情報追加( パスから読み込み )
	 **/
	public void AddFluxSongWordsFromPath<T>(string resourcePath_, string tagName_) where T : FluxSongWordsScriptableObject {
		T scriptable = AppResourceManager.Load<T>(resourcePath_, tagName_);
		// The tag is recorded before the null check, so it changes even when the load returns
		// null.
		m_tagName = tagName_;
		if(scriptable != null) {
			addFluxSongWords<T>(scriptable);
		}
	}

	/*
	 *  曲名情報追加( 参照から読み込み )
	 **/
	void addFluxSongWords<T>(ScriptableObject resourceData_) where T : FluxSongWordsScriptableObject {
		// The cast throws if the asset is not a T.
		T script = (T)resourceData_;
		if(m_wordsData == null) {
			m_wordsData = new Dictionary<int, FluxSongWordsScriptableData>();
		}
		int count = script.dataList.Length;
		for(int i = 0; i < count; ++i) {
			int wordsId = script.dataList[i].wordsId;
			FluxSongWordsScriptableData data;
			if(!m_wordsData.TryGetValue(wordsId,out data)) {
				m_wordsData.Add(wordsId, script.dataList[i]);
			}
		}
	}

	/*
	 *  情報取得
	 **/
	public string GetWords(int wordsId_) {
		string _return = string.Empty;
		if(m_wordsData == null) return _return;
		FluxSongWordsScriptableData data;
		if(m_wordsData.TryGetValue(wordsId_,out data)){
			_return = data.words;
		}
		return _return;
	}
}
