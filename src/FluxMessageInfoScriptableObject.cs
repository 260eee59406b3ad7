using UnityEngine;
using System;
using XLua;

[Hotfix]
public class FluxMessageInfoScriptableObject : ScriptableObject
{
    public FluxMessageInfoScriptableData[] dataList;

    /// <summary>
    /// Writes into the empty last slot or grows by one. Skipped when dataList is null; a
    /// zero-length array grows by one.
    /// </summary>
    public void Add(FluxMessageInfoScriptableData data_)
    {
        if (dataList != null)
        {
            int length = dataList.Length;
            if (length == 0 || dataList[length - 1] != null)
            {
                Array.Resize<FluxMessageInfoScriptableData>(ref dataList, length + 1);
                dataList[length] = data_;
            }
            else
            {
                dataList[length - 1] = data_;
            }
        }
    }

    /// <summary>
    /// Resets to a single empty slot, which the next Add reuses.
    /// </summary>
    public void Clear()
    {
        dataList = new FluxMessageInfoScriptableData[1];
    }
}

[Hotfix]
[Serializable]
public class FluxMessageInfoScriptableData
{
    public string messageType;
    public string filePath;
}
