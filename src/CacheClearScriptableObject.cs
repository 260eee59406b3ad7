/*
 * A Unity asset, found through AssetPath, that holds a serialized list of path strings.
 */
using System.Collections.Generic;
using UnityEngine;

public class CacheClearScriptableObject : ScriptableObject
{
    public const string AssetPath = "ScriptableObject/CacheClear/CacheClear.asset";

    public List<string> paths;
}
