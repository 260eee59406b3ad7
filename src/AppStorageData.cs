/*
 * Stores a single path string as a Unity ScriptableObject asset.
 */
using UnityEngine;

public class AppStorageData : ScriptableObject
{
    public string path;
}
