using UnityEngine;
using System;
using XLua;

[Hotfix]
public class FluxSoundScriptableObject : ScriptableObject
{
    public FluxSoundScriptableData[] dataList;

    /// <summary>
    /// Fills the empty last slot, else grows by one and appends. A null dataList ignores the call;
    /// a zero-length one grows by one to hold it.
    /// </summary>
    public void Add(FluxSoundScriptableData data_)
    {
        if (dataList != null)
        {
            int length = dataList.Length;
            if (length == 0 || dataList[length - 1] != null)
            {
                Array.Resize<FluxSoundScriptableData>(ref dataList, length + 1);
                dataList[length] = data_;
            }
            else
            {
                dataList[length - 1] = data_;
            }
        }
    }

    /// <summary>
    /// One empty slot remains, so Add always has a last element to check.
    /// </summary>
    public void Clear()
    {
        dataList = new FluxSoundScriptableData[1];
    }
}

[Hotfix]
[Serializable]
public class FluxSoundScriptableData
{
    public int id;  //再生に使用するID
    public string playType; //再生するタイプ(VOICE or BGM or SE)
    public string cueSheet; //再生するCUESHEET名
    public string cueName;  //再生するCUE名
    public bool streaming;  // 再生方法(無し:デコード済みデータの再生有り;ファイルストリーム再生)
}
