using UnityEngine;
using System;
using XLua;

[Hotfix]
public class FluxShowLabelInfoScriptableObject : ScriptableObject
{
    public FluxShowLabelInfoLabel[] labelList;

    /// <summary>
    /// Uses the empty last slot or grows by one. No effect while labelList is null; an empty
    /// array grows by one.
    /// </summary>
    public void AddLabel(FluxShowLabelInfoLabel data_)
    {
        if (labelList != null)
        {
            int length = labelList.Length;
            if (length == 0 || labelList[length - 1] != null)
            {
                Array.Resize<FluxShowLabelInfoLabel>(ref labelList, length + 1);
                labelList[length] = data_;
            }
            else
            {
                labelList[length - 1] = data_;
            }
        }
    }

    /// <summary>
    /// Resets to one empty slot; the first AddLabel fills it without resizing.
    /// </summary>
    public void Clear()
    {
        labelList = new FluxShowLabelInfoLabel[1];
    }
}

[Hotfix]
[Serializable]
public class FluxShowLabelInfoLabel
{
    public int id;
    public string filePath;
    public int fontSize;
    public int width;
    public int height;
}
