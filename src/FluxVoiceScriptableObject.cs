/*
 * Keeps voice data entries in a Unity asset array; Add appends or fills a trailing null slot, and
 * Clear leaves one empty slot for the next Add.
 */
using UnityEngine;

public class FluxVoiceScriptableObject : ScriptableObject
{
    public FluxVoiceScriptableData[] dataList;

    public void Add(FluxVoiceScriptableData data_)
    {
        // When the array is null, Add silently drops the entry.
        if (dataList != null)
        {
            int index = dataList.Length;
            if (index == 0 || dataList[index - 1] != null)
            {
                System.Array.Resize(ref dataList, index + 1);
                dataList[index] = data_;
            }
            else
            {
                dataList[index - 1] = data_;
            }
        }
    }

    public void Clear()
    {
        dataList = new FluxVoiceScriptableData[1];
    }
}
