/*
 * Serializable asset holding a manifest: a version, directory names, and entries for binaries and
 * assets with checksum, size, version and local-streaming flag, where assets add a uint dependency
 * list and a protect flag.
 */
using UnityEngine;

public class AppManifestData : ScriptableObject
{
    [System.Serializable]
    public class File
    {
        public string name;
        public ushort dirId;
    }

    [System.Serializable]
    public class Info : File
    {
        public ulong checksum;
        public uint size;
        public uint version;
        public bool localStreaming;
    }

    [System.Serializable]
    public class Asset : Info
    {
        public uint[] dependencies;
        public bool isProtect;
    }

    public uint version;

    public string[] dirs;

    public Info[] binarys;

    public Asset[] assets;

    static XLua.DelegateBridge _c__Hotfix0_ctor;
    static XLua.DelegateBridge __Hotfix0_Copy;

    public AppManifestData()
    {
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp27(this);
        }
    }

    /// <summary>
    /// Copies every field of d into new arrays and new entry objects, so later edits to either
    /// manifest do not reach the other. d, its three arrays and each asset's dependencies must be
    /// non-null, since their Length is read. A registered hotfix delegate replaces the whole copy.
    /// </summary>
    public void Copy(AppManifestData d)
    {
        if (__Hotfix0_Copy != null)
        { __Hotfix0_Copy.__Gen_Delegate_Imp119(this, d); return; }

        version = d.version;

        int dirsSize = d.dirs.Length;
        dirs = new string[dirsSize];
        for (int i = 0; i < dirsSize; ++i)
        {
            dirs[i] = d.dirs[i];
        }

        int binarySize = d.binarys.Length;
        binarys = new Info[binarySize];
        for (int i = 0; i < binarySize; ++i)
        {
            var b = d.binarys[i];
            var nb = new Info();
            binarys[i] = nb;
            nb.checksum = b.checksum;
            nb.size = b.size;
            nb.name = b.name;
            nb.dirId = b.dirId;
            nb.version = b.version;
            nb.localStreaming = b.localStreaming;
        }

        int assetsSize = d.assets.Length;
        assets = new Asset[assetsSize];
        for (int i = 0; i < assetsSize; ++i)
        {
            var a = d.assets[i];
            var na = new Asset();
            assets[i] = na;
            na.checksum = a.checksum;
            na.size = a.size;
            na.name = a.name;
            na.dirId = a.dirId;
            na.version = a.version;
            na.isProtect = a.isProtect;
            na.localStreaming = a.localStreaming;
            var depLen = a.dependencies.Length;
            na.dependencies = new uint[depLen];
            for (int j = 0; j < depLen; ++j)
            {
                na.dependencies[j] = a.dependencies[j];
            }
        }
    }
}
