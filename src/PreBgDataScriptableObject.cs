/*
 * Holds one serialized background file path. Add replaces the stored data only when some data
 * already exists.
 */
using UnityEngine;
 
public class PreBgDataScriptableObject : ScriptableObject
{
	public PreBgData preBgData;

	public PreBgDataScriptableObject() {
	}

	public void Add(PreBgData _data) {
		// Until Clear has created the data, Add makes no change.
		if (preBgData != null) {
			preBgData = _data;
		}
	}

	public void Clear() {
		preBgData = new PreBgData();
	}
}

[System.Serializable]
public class PreBgData
{
    public string bgFilePath;

    public PreBgData()
    {}
}
