using UnityEngine;
using System;
using XLua;

[Hotfix]
public class FluxSongWordsScriptableObject : ScriptableObject
{
    public FluxSongWordsScriptableData[] dataList;

    /// <summary>
    /// Fills the last slot if empty, otherwise appends by resizing. Null lists are skipped; empty
    /// arrays grow by one.
    /// </summary>
    public void Add(FluxSongWordsScriptableData data_)
    {
        if (dataList != null)
        {
            int length = dataList.Length;
            if (length == 0 || dataList[length - 1] != null)
            {
                Array.Resize<FluxSongWordsScriptableData>(ref dataList, length + 1);
                dataList[length] = data_;
            }
            else
            {
                dataList[length - 1] = data_;
            }
        }
    }

    /// <summary>
    /// Resets to one empty slot that the next Add fills.
    /// </summary>
    public void Clear()
    {
        dataList = new FluxSongWordsScriptableData[1];
    }
}

[Hotfix]
[Serializable]
public class FluxSongWordsScriptableData
{
    public int wordsId;
    public string words;
}
