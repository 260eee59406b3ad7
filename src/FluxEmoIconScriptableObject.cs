using UnityEngine;
using System;
using XLua;

[Hotfix]
public class FluxEmoIconScriptableObject : ScriptableObject
{
    public FluxEmoIconScriptableData[] dataList;

    /// <summary>
    /// Fills the last slot if it is empty, otherwise grows the array by one. Does nothing while
    /// dataList is null; an empty array grows by one.
    /// </summary>
    public void Add(FluxEmoIconScriptableData data_)
    {
        if (dataList != null)
        {
            int length = dataList.Length;
            if (length == 0 || dataList[length - 1] != null)
            {
                Array.Resize<FluxEmoIconScriptableData>(ref dataList, length + 1);
                dataList[length] = data_;
            }
            else
            {
                dataList[length - 1] = data_;
            }
        }
    }

    /// <summary>
    /// Leaves one empty slot so the next Add fills it instead of growing.
    /// </summary>
    public void Clear()
    {
        dataList = new FluxEmoIconScriptableData[1];
    }
}

[Hotfix]
[Serializable]
public class FluxEmoIconScriptableData
{
    public string iconType;
    public string filePath;
}
