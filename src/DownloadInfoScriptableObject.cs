/*
 * A Unity asset, found through AssetPath, that holds serialized Data entries, each pairing three
 * integer ids with a text, and a separate list of strings.
 */
using System.Collections.Generic;
using UnityEngine;

public class DownloadInfoScriptableObject : ScriptableObject
{
    public const string AssetPath = "ScriptableObject/Download/DownloadInfo.asset";

    [System.Serializable]
    public class Data
    {
        public int charaId;
        public int variationId;
        public int cueId;

        public string text;
    }

    public List<Data> datas;
    public List<string> texts;
}
