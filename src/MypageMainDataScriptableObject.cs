/*
 * Holds a serialized list of character voice messages with timing and priority data. Add does
 * nothing until Clear has created the list.
 */
using System.Collections.Generic;
using UnityEngine;
 
public class MypageMainDataScriptableObject : ScriptableObject
{
	public List<MypageMainChrMessage> argDataList;

	public MypageMainDataScriptableObject() {
	}

	public void Add(MypageMainChrMessage _data) {
		// The list starts null, so call Clear before Add or the entry is silently dropped.
		if (argDataList != null) {
			argDataList.Add(_data);
		}
	}

	public void Clear() {
		argDataList = new List<MypageMainChrMessage>();
	}
}

[System.Serializable]
public class MypageMainChrMessage
{
    public int cueName;
    public string voiceText;
    public string startTime;
    public string endTime;
    public int timeType;
    public int priority;

    public MypageMainChrMessage()
    {}
}
