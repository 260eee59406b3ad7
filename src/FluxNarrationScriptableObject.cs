using UnityEngine;
using System;
using XLua;

[Hotfix]
public class FluxNarrationScriptableObject : ScriptableObject
{
    public FluxNarrationScriptableData[] dataList;

    /// <summary>
    /// Fills the empty last slot, or grows the array by one to append. Null lists are left alone;
    /// empty arrays grow by one.
    /// </summary>
    public void Add(FluxNarrationScriptableData data_)
    {
        if (dataList != null)
        {
            int length = dataList.Length;
            if (length == 0 || dataList[length - 1] != null)
            {
                Array.Resize<FluxNarrationScriptableData>(ref dataList, length + 1);
                dataList[length] = data_;
            }
            else
            {
                dataList[length - 1] = data_;
            }
        }
    }

    /// <summary>
    /// Starts over with one empty slot for Add to fill.
    /// </summary>
    public void Clear()
    {
        dataList = new FluxNarrationScriptableData[1];
    }
}

[Hotfix]
[Serializable]
public class FluxNarrationScriptableData
{
    public int narrationId;
    public string body;
}
