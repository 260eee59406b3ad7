using UnityEngine;
using System;
using XLua;

[Hotfix]
public class FluxShowLabelDataScriptableObject : ScriptableObject
{
    public FluxShowLabelData[] dataList;

    /// <summary>
    /// Fills the last slot when empty, otherwise appends by growing. Ignored when null; an empty
    /// array grows by one.
    /// </summary>
    public void Add(FluxShowLabelData data_)
    {
        if (dataList != null)
        {
            int length = dataList.Length;
            if (length == 0 || dataList[length - 1] != null)
            {
                Array.Resize<FluxShowLabelData>(ref dataList, length + 1);
                dataList[length] = data_;
            }
            else
            {
                dataList[length - 1] = data_;
            }
        }
    }

    /// <summary>
    /// Keeps one empty slot so Add has an index to check.
    /// </summary>
    public void Clear()
    {
        dataList = new FluxShowLabelData[1];
    }
}

[Hotfix]
[Serializable]
public class FluxShowLabelData
{
    public int id;
    public string text;
}
