using UnityEngine;
using System;
using XLua;

[Hotfix]
public class FluxMessageDataScriptableObject : ScriptableObject
{
    public FluxMessageDataScriptableData[] dataList;

    /// <summary>
    /// Fills an empty last slot or appends one element. A null list ignores the call; a zero-length
    /// list grows by one.
    /// </summary>
    public void Add(FluxMessageDataScriptableData data_)
    {
        if (dataList != null)
        {
            int length = dataList.Length;
            if (length == 0 || dataList[length - 1] != null)
            {
                Array.Resize<FluxMessageDataScriptableData>(ref dataList, length + 1);
                dataList[length] = data_;
            }
            else
            {
                dataList[length - 1] = data_;
            }
        }
    }

    /// <summary>
    /// One null slot keeps Add from indexing an empty array.
    /// </summary>
    public void Clear()
    {
        dataList = new FluxMessageDataScriptableData[1];
    }
}

[Hotfix]
[Serializable]
public class FluxMessageDataScriptableData
{
    public int messageId;
    public string message;
}
