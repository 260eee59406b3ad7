/*
 * Keeps the app's downloadable asset catalogue in step with a manifest and runs a queue of
 * download orders. DownloadManifest fetches the manifest to a temp file, and setupManifest builds
 * or merges AppAsset and AppAssetBundle entries from it, moves it into private storage and saves
 * its checksum. On a later start, LoadStorageManifest reloads it only if that checksum and the
 * saved version still match. Update must be called each frame: it advances orders with at most
 * three in flight, drives the progress display and ticks the bundle manager. Lookups, downloads
 * and loads go through getAsset, which lowercases the path, so they return null until a manifest
 * has been applied.
 */
using Comm;
using LitJson;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using XLua;

public class AppAssetManager
{
    public static uint mSeverResourseVersion = 0;
    /// <summary>
    /// The getter parses the version text from the data store's resource-version response on every
    /// read; uint.Parse throws if that text is missing or not a decimal number.
    /// </summary>
    public static uint SeverResourseVersion
    {
        get
        {
            return uint.Parse(ApiCommManager.Instance.DataStoreReader.VersionResource.body.version);
        }
        set
        {
            mSeverResourseVersion = value;
        }
    }

    public static string BannerUrl
    {
        get
        {
            return ApiCommManager.Instance.DataStoreReader.InfoConfig.body.base_url_image;
        }
    }

    public static string ServerUrl = null;
    public static LocalizedString.ServerURL ResourceUrl = null;

    /// <summary>
    /// Picks the next base address from ResourceUrl and appends "master/". For a base "B/" the
    /// result is "B/master/".
    /// </summary>
    public static string NextLine()
    {
        return ResourceUrl.Next() + StorageMaster + "/";
    }

    /// <summary>
    /// The manifest is fetched from here, e.g. "B/master/" and server version 12 give
    /// "B/master/Android-12/". Unlike GetUrl, it has no "resource/" suffix.
    /// </summary>
    public string UrlRoot
    {
        get
        {
            return ServerUrl + PlatformName + "-" + SeverResourseVersion + "/";
        }
    }

    /// <summary>
    /// ServerUrl is filled from NextLine only on the first call and reused afterwards. A version of
    /// 0 drops the suffix: base "B/master/" gives "B/master/Android/resource/" for 0 and
    /// "B/master/Android-12/resource/" for 12.
    /// </summary>
    public static string GetUrl(uint resourceVersion)
    {
        ServerUrl = ServerUrl ?? NextLine();
        string sub = resourceVersion == 0 ? string.Empty : "-" + resourceVersion;
        return ServerUrl + PlatformName + sub + "/" + PathResource;
    }


    #region value

    public const string StorageName = "Asset/";
    public const string PathResource = "resource/";
    public const string PathStreaming = "AssetBundle";

    public const string PlatformNameAndroid = "Android";
    public const string PlatformNameIOS = "iOS";
    public const string PlatformNameWindows = "Windows";
    /// <summary>
    /// Fixed at compile time to the Android name, so every built URL uses the "Android" segment
    /// whatever platform runs the code.
    /// </summary>
    public const string PlatformName = PlatformNameAndroid;

    /// <summary>
    /// Directory roots under the app's local, private and cache storage; the manifest and its temp
    /// file live in the private one.
    /// </summary>
    public static readonly string PathLocal = AppPath.Local + StorageName;
    public static readonly string PathPrivate = AppPath.Private + StorageName;
    public static readonly string PathCache = AppPath.Cache + StorageName;

    public const string StorageMaster = "master";
    public const string StorageAssetName = "System/storage";
    public const string StorageAsset = StorageAssetName + ".asset";
    public const string StoragePath = "master";
    /// <summary>
    /// Save-data keys that record the checksum and version of the manifest last installed;
    /// LoadStorageManifest compares against them.
    /// </summary>
    public const string SaveKeyChecksum = "ManifestChecksum";
    public const string SaveKeyVersion = "ManifestVersion";

    public const string ManifestName = "manifest";
    public const string ManifestTempName = ManifestName + ".temp";
    public static readonly string PathManifest = PathPrivate + ManifestName;
    public static readonly string PathManifestTemp = PathPrivate + ManifestTempName;

    public const string EncodeWord = "LiberA3";
    public const string DecodeWord = "UnityFS";
    /// <summary>
    /// UTF-8 byte forms of the two words, computed once when the type is first used.
    /// </summary>
    public static readonly byte[] EncodeBuf = Encoding.UTF8.GetBytes(EncodeWord);
    public static readonly byte[] DecodeBuf = Encoding.UTF8.GetBytes(DecodeWord);

    /// <summary>
    /// Limit on how many orders updateOrder keeps sent and unfinished at one time.
    /// </summary>
    private const int OrderCountMax = 3;

    #endregion //value


    #region state

    /// <summary>
    /// Both maps are null until createAssets runs. m_assets holds every entry, both plain files and
    /// bundles; m_bundles holds the same bundle objects again under the same keys.
    /// </summary>
    private Dictionary<string, AppAsset> m_assets = null;
    private Dictionary<string, AppAssetBundle> m_bundles = null;
    private AppAssetBundleManager m_bundleManager = null;

    private AppManifestData m_manifest = null;
    /// <summary>
    /// Orders stay in this list after finishing until updateOrder finds all of them done and clears
    /// it.
    /// </summary>
    private List<AppAssetOrder.Order> m_orders = new List<AppAssetOrder.Order>();

    /// <summary>
    /// True while any order remains in the list, including finished ones that have not yet been
    /// cleared.
    /// </summary>
    public bool IsDownload
    {
        get
        {
            return m_orders.Count > 0;
        }
    }

    private bool mIsLocalOnly;
    public bool IsLocalOnly
    {
        get
        {
            return mIsLocalOnly;
        }
        set
        {
            mIsLocalOnly = value;
        }
    }

    private bool mIsCacheClear;
    public bool IsCacheClear
    {
        get
        {
            return mIsCacheClear;
        }
        set
        {
            mIsCacheClear = value;
        }
    }

    private bool mIsDownloadLocalAsset;
    public bool IsDownloadLocalAsset
    {
        get
        {
            return mIsDownloadLocalAsset;
        }
        set
        {
            mIsDownloadLocalAsset = value;
        }
    }

    public Dictionary<string, AppAssetBundle> Bundles
    {
        get
        {
            return m_bundles;
        }
    }

    public Dictionary<string, AppAsset> Assets
    {
        get
        {
            return m_assets;
        }
    }

    /// <summary>
    /// Version of the applied manifest, or 0 before one is loaded.
    /// </summary>
    public uint Version
    {
        get
        {
            if (m_manifest != null)
            {
                return m_manifest.version;
            }
            return 0;
        }
    }

    /// <summary>
    /// A negative result from the plugin is treated as "enough space". Otherwise free space must
    /// strictly exceed the size: 100 free for a size of 100 returns false.
    /// </summary>
    public static bool IsStorageSize(ulong size)
    {
        long storageEmpty = PluginManager.GetStorageEmpty();
        if (storageEmpty < 0)
        {
            return true;
        }
        if ((ulong)storageEmpty <= size)
        {
            return false;
        }
        return true;
    }

    #endregion //state


    #region builder

    /// <summary>
    /// Starts in local-only mode; setupManifest, or a valid saved checksum in DownloadManifest,
    /// turns it off.
    /// </summary>
    public AppAssetManager()
    {
        IsLocalOnly = true;
    }


    #endregion //builder


    #region interface

    public void Update()
    {
        updateOrder();
        if (m_bundleManager != null)
        {
            m_bundleManager.Update();
        }
    }

    /// <summary>
    /// Sums progress over all orders. The "now" order is the first unfinished one, or the last
    /// order when all are done, and uiCount counts only unfinished orders that show UI. When sizes
    /// are known, total progress is the byte ratio: orders at 30/100 and 20/100 give 50/200 = 0.25.
    /// With a total size under 0.001 it falls back to the mean of each order's Progress.
    /// </summary>
    public AppAssetOrder.Info GetOrderInfo()
    {
        AppAssetOrder.Info result = new AppAssetOrder.Info();
        result.totalCount = m_orders.Count;
        if (result.totalCount == 0)
        {
            return result;
        }
        int i;
        AppAssetOrder.Order order;
        AppAssetOrder.Order nowOrder = null;
        for (i = 0; i < result.totalCount; i++)
        {
            order = m_orders[i];
            if (order.IsDone)
            {
                result.finishCount++;
            }
            else
            {
                if (nowOrder == null)
                {
                    nowOrder = order;
                }
                if (!order.IsNoUI)
                {
                    result.uiCount++;
                }
            }
            result.totalProgress += order.Progress;
            result.totalSize += order.Size;
            result.totalSizeMax += order.SizeMax;
        }
        if (result.totalSizeMax < 0.001f)
        {
            result.totalProgress /= result.totalCount;
        }
        else
        {
            result.totalProgress = (float)((double)result.totalSize / (double)result.totalSizeMax);
        }
        if (nowOrder == null)
        {
            nowOrder = m_orders[result.totalCount - 1];
        }
        result.nowProgress = nowOrder.Progress;
        result.nowSize = nowOrder.Size;
        result.nowSizeMax = nowOrder.SizeMax;
        return result;
    }

    /// <summary>
    /// Passes the tag to every order, finished or not; what each order does with it is left to
    /// AbortTag.
    /// </summary>
    private void abortOrder(string tagName)
    {
        int count = m_orders.Count;
        for (int i = 0; i < count; i++)
        {
            m_orders[i].AbortTag(tagName);
        }
    }

    private void abortOrderAll()
    {
        int count = m_orders.Count;
        for (int i = 0; i < count; i++)
        {
            m_orders[i].Abort();
        }
    }

    /// <summary>
    /// Aborts only the orders flagged as no-UI but leaves them in the list; updateOrder drops them
    /// once every order is done.
    /// </summary>
    private void abortOrderNoUIAll()
    {
        int count = m_orders.Count;
        for (int i = 0; i < count; i++)
        {
            AppAssetOrder.Order order = m_orders[i];
            if (order != null && order.IsNoUI)
            {
                order.Abort();
            }
        }
    }

    public void FreezeOrder()
    {
        int count = m_orders.Count;
        for (int i = 0; i < count; i++)
        {
            m_orders[i].Freeze();
        }
    }

    public void CancelOrder()
    {
        int count = m_orders.Count;
        for (int i = 0; i < count; i++)
        {
            m_orders[i].Cancel();
        }
    }

    /// <summary>
    /// The first retry passes a null URL so orders keep their current server. From the second retry
    /// on, the shared retry count is already at least 1, so a fresh address from NextLine is handed
    /// to every order.
    /// </summary>
    public void RetryOrder()
    {
        int count = m_orders.Count;
        string url = null;
        if (ResourceUrl.CurrentRetryCount() >= 1)
        {
            url = NextLine();
        }
        ResourceUrl.AddCurrentRetryCount();
        for (int i = 0; i < count; i++)
        {
            m_orders[i].Retry(url);
        }
    }

    /// <summary>
    /// Null orders are ignored. Adding does not send; updateOrder sends the order when a slot is
    /// free.
    /// </summary>
    public void AddOrder(AppAssetOrder.Order order)
    {
        if (order != null)
        {
            m_orders.Add(order);
        }
    }

    /// <summary>
    /// Runs in two passes. The first updates sent, unfinished orders and counts those still running
    /// afterwards. The second sends unsent orders while fewer than OrderCountMax are running. With
    /// five new orders, the first frame sends three, and the other two go out as slots free up.
    /// When every order is done, the list is cleared and progress is hidden. Otherwise the progress
    /// bar is shown only if some unfinished order has UI.
    /// </summary>
    private void updateOrder()
    {
        int count = m_orders.Count;
        if (count == 0)
        {
            return;
        }
        bool isOrderEnd = true;
        int orderCount = 0;
        int i;
        AppAssetOrder.Order order;
        for (i = 0; i < count; i++)
        {
            order = m_orders[i];
            if (order.IsDone || !order.IsSend)
            {
                continue;
            }
            orderCount++;
            order.Update();
            if (order.IsDone)
            {
                orderCount--;
            }
        }
        // Re-reads the count so that any orders appended during the updates above are also
        // visited.
        count = m_orders.Count;
        for (i = 0; i < count; i++)
        {
            order = m_orders[i];
            if (order.IsDone)
            {
                continue;
            }
            if (!order.IsSend && orderCount < OrderCountMax)
            {
                order.Send();
                orderCount++;
            }
            isOrderEnd = false;
        }
        if (isOrderEnd)
        {
            m_orders.Clear();
            AppDownloadProgress.Off();
        }
        else
        {
            AppAssetOrder.Info info = GetOrderInfo();
            if (info.uiCount > 0)
            {
                if (!AppDownloadProgress.IsOn)
                {
                    AppDownloadProgress.OnShort();
                }
                AppDownloadProgress.SetProgress(info);
            }
            else
            {
                AppDownloadProgress.Off();
            }
        }
    }

    /// <summary>
    /// Clearing the keys makes the next DownloadManifest fetch the manifest again, and the mode is
    /// reset to local-only.
    /// </summary>
    public void DeleteSaveData()
    {
        AppSaveDataManager.DeleteString(SaveKeyChecksum);
        AppSaveDataManager.DeleteInt(SaveKeyVersion);
        AppSaveDataManager.Save();
        IsLocalOnly = true;
    }

    private void saveChecksum(ulong checksum, uint version)
    {
        AppSaveDataManager.SetString(SaveKeyChecksum, checksum.ToString());
        // The version is stored as an int cast of the uint, and getChecksum reads it back as an
        // int.
        AppSaveDataManager.SetInt(SaveKeyVersion, (int)version);
        AppSaveDataManager.Save();
    }

    /// <summary>
    /// Succeeds only when both keys exist and the checksum text parses as a ulong. A "None" value
    /// or unparsable text wipes the saved data through DeleteSaveData before returning false.
    /// </summary>
    private bool getChecksum(out ulong checksum, out int version)
    {
        checksum = 0;
        version = 0;
        if (!AppSaveDataManager.IsString(SaveKeyChecksum) || !AppSaveDataManager.IsInt(SaveKeyVersion))
        {
            return false;
        }
        string notFound = "None";
        string str = AppSaveDataManager.GetString(SaveKeyChecksum, notFound);
        if (str == notFound)
        {
            DeleteSaveData();
            return false;
        }
        if (!ulong.TryParse(str, out checksum))
        {
            checksum = 0;
            DeleteSaveData();
            return false;
        }
        version = AppSaveDataManager.GetInt(SaveKeyVersion, 0);
        return true;
    }

    /// <summary>
    /// マニフェスト更新不必要ならTrue
    /// </summary>
    public bool IsManifestChecksum
    {
        get
        {
            ulong checksum;
            int version;
            return getChecksum(out checksum, out version);
        }
    }

    /// <summary>
    /// Builds fresh maps and a new bundle manager from the manifest. Each directory name gets a
    /// trailing slash, and each entry is keyed by directory plus file name. A duplicate key makes
    /// Dictionary.Add throw, and a dirId outside dirs throws an index error.
    /// </summary>
    private void createAssets(AppManifestData data)
    {
        App.Log("createAssets ManifestVer: " + data.version);
        m_assets = new Dictionary<string, AppAsset>();
        m_bundles = new Dictionary<string, AppAssetBundle>();
        m_bundleManager = new AppAssetBundleManager(this);

        int i;
        AppManifestData.Info info;
        int count;
        count = data.dirs.Length;
        AppAssetDir[] dirs = new AppAssetDir[count];
        for (i = 0; i < count; i++)
        {
            dirs[i] = new AppAssetDir(data.dirs[i] + "/");
        }
        AppAssetDir dir;
        string name;
        AppAsset obj;
        count = data.binarys.Length;
        for (i = 0; i < count; i++)
        {
            info = data.binarys[i];
            dir = dirs[info.dirId];
            name = dir.name + info.name;
            obj = new AppAsset(this, name, dir, info.checksum, info.size, info.version, info.localStreaming);
            m_assets.Add(name, obj);
        }

        AppManifestData.Asset value;
        AppAssetBundle value2;
        AppAssetBundle[] assets;
        List<AppAssetBundle> bundles;
        count = data.assets.Length;
        bundles = new List<AppAssetBundle>();
        for (i = 0; i < count; i++)
        {
            value = data.assets[i];
            dir = dirs[value.dirId];
            name = dir.name + value.name;
            value2 = new AppAssetBundle(this, name, dir, value.checksum, value.size, value.isProtect, value.version, value.localStreaming);
            m_assets.Add(name, value2);
            m_bundles.Add(name, value2);
            bundles.Add(value2);
        }
        int count2;
        AppAssetBundle value3;
        // Dependencies are indices into data.assets order. They are resolved in a second pass so
        // that an entry can refer to a bundle listed after it.
        for (i = 0; i < count; i++)
        {
            value = data.assets[i];
            value3 = bundles[i];
            count2 = value.dependencies.Length;
            if (count2 > 0)
            {
                assets = new AppAssetBundle[count2];
                for (int j = 0; j < count2; j++)
                {
                    assets[j] = bundles[(int)value.dependencies[j]];
                }
                value3.Dependencies = assets;
            }
        }
    }

    /// <summary>
    /// Applies a new manifest over the current one. All loaded bundles are released and every entry
    /// is marked for removal. Each entry named in the new manifest then either keeps its object,
    /// which is released and unmarked, or gets a new one. Whatever is still marked at the end is
    /// destroyed and removed from both maps.
    /// </summary>
    private void mergeAssets(AppManifestData data)
    {
        App.Log("mergeAssets ManifestVer: now:" + m_manifest.version + " next:" + data.version);
        m_bundleManager.ReleaseAll();

        foreach (var one in m_assets)
        {
            one.Value.IsDestroyEntry = true;
        }

        int i;
        AppManifestData.Info info;
        int count;
        AppAssetDir[] dirs;
        count = data.dirs.Length;
        dirs = new AppAssetDir[count];
        for (i = 0; i < count; i++)
        {
            dirs[i] = new AppAssetDir(data.dirs[i] + "/");
        }
        AppAssetDir dir;
        string name;
        AppAsset obj;
        count = data.binarys.Length;
        for (i = 0; i < count; i++)
        {
            info = data.binarys[i];
            dir = dirs[info.dirId];
            name = dir.name + info.name;
            // When IsDiff returns true the existing object is kept. Otherwise it is destroyed and
            // replaced by a new object built from the new manifest's data, which is not marked for
            // removal.
            if (m_assets.TryGetValue(name, out obj))
            {
                if (obj.IsDiff(info.size, info.checksum))
                {
                    obj.Release();
                    obj.IsDestroyEntry = false;
                }
                else
                {
                    obj.Destroy();
                    obj = new AppAsset(this, name, dir, info.checksum, info.size, info.version, info.localStreaming);
                    m_assets[name] = obj;
                }
            }
            else
            {
                obj = new AppAsset(this, name, dir, info.checksum, info.size, info.version, info.localStreaming);
                m_assets.Add(name, obj);
            }
        }

        AppManifestData.Asset value;
        AppAssetBundle assetBundle;
        count = data.assets.Length;
        AppAssetBundle[] assets;
        List<AppAssetBundle> bundles;
        bundles = new List<AppAssetBundle>();
        for (i = 0; i < count; i++)
        {
            value = data.assets[i];
            dir = dirs[value.dirId];
            name = dir.name + value.name;
            if (m_bundles.TryGetValue(name, out assetBundle))
            {
                if (assetBundle.IsDiff(value.size, value.checksum))
                {
                    assetBundle.Release();
                    assetBundle.IsDestroyEntry = false;
                }
                else
                {
                    assetBundle.Destroy();
                    assetBundle = new AppAssetBundle(this, name, dir, value.checksum, value.size, value.isProtect, value.version, value.localStreaming);
                    m_assets[name] = assetBundle;
                    m_bundles[name] = assetBundle;
                }
            }
            else
            {
                assetBundle = new AppAssetBundle(this, name, dir, value.checksum, value.size, value.isProtect, value.version, value.localStreaming);
                m_assets.Add(name, assetBundle);
                m_bundles.Add(name, assetBundle);
            }
            // Each bundle, kept or new, is collected in manifest order so the dependency indices
            // below match the new data.assets positions.
            bundles.Add(assetBundle);
        }
        int count2;
        AppAssetBundle assetBundle2;
        for (i = 0; i < count; i++)
        {
            value = data.assets[i];
            assetBundle2 = bundles[i];
            count2 = value.dependencies.Length;
            if (count2 > 0)
            {
                assets = new AppAssetBundle[count2];
                for (int j = 0; j < count2; j++)
                {
                    assets[j] = bundles[(int)value.dependencies[j]];
                }
                assetBundle2.Dependencies = assets;
            }
        }

        // Keys are collected first and removed after the loop, because removing from a Dictionary
        // while enumerating it throws.
        List<string> removeNames = new List<string>();
        foreach (var one2 in m_assets)
        {
            if (!one2.Value.IsDestroyEntry)
            {
                continue;
            }
            one2.Value.Destroy();
            removeNames.Add(one2.Key);
        }
        count2 = removeNames.Count;
        for (int j = 0; j < count2; j++)
        {
            m_assets.Remove(removeNames[j]);
            m_bundles.Remove(removeNames[j]);
        }
    }

    /// <summary>
    /// Reads the whole file into memory and hashes it with AppAsset.GetFnv64. A missing file
    /// returns null with a checksum of 0, and the length is cast to int for the read.
    /// </summary>
    public FileInfo getManifestFile(string path, out ulong checksum)
    {
        FileInfo info = new FileInfo(path);
        if (!info.Exists)
        {
            checksum = 0;
            return null;
        }
        using (FileStream fs = info.OpenRead())
        {
            long length = fs.Length;
            byte[] buf = new byte[length];
            fs.Read(buf, 0, (int)length);
            checksum = AppAsset.GetFnv64(buf);
        }
        return info;
    }

    /// <summary>
    /// The stored manifest is accepted only after a chain of checks: the file exists, a saved
    /// checksum exists, the saved checksum equals the hash of the file's bytes, the saved version
    /// is at least App.ManifestSupportVersion, and the file loads. Any failure deletes the file and
    /// the save keys, which leaves the manager local-only. For example, a saved version 3 against a
    /// supported version 5 is discarded.
    /// </summary>
    public void LoadStorageManifest()
    {
        string path = PathManifest;
        FileInfo info = new FileInfo(path);
        if (!info.Exists)
        {
            DeleteSaveData();
            return;
        }
        ulong checksumNow = 0;
        using (FileStream fs = info.OpenRead())
        {
            long length = fs.Length;
            byte[] buf = new byte[length];
            fs.Read(buf, 0, (int)length);
            checksumNow = AppAsset.GetFnv64(buf);
        }
        ulong checksum;
        int version;
        if (!getChecksum(out checksum, out version))
        {
            info.Delete();
            DeleteSaveData();
            return;
        }
        if (checksumNow != checksum)
        {
            info.Delete();
            DeleteSaveData();
            return;
        }
        //安全のためにユーザのローカルのバージョンも確認して対応バージョンでなければ削除する
        if (App.ManifestSupportVersion > version)
        {
            info.Delete();
            DeleteSaveData();
            return;
        }
        m_manifest = loadManifest(path);
        if (m_manifest == null)
        {
            info.Delete();
            DeleteSaveData();
            return;
        }
        createAssets(m_manifest);
    }

    /// <summary>
    /// Opens the file as an AssetBundle and takes its first object as the manifest. The data is
    /// copied into a new instance before Unload(true), because that call also destroys the objects
    /// loaded from the bundle.
    /// </summary>
    private AppManifestData loadManifest(string path)
    {
        AssetBundle bundle = AssetBundle.LoadFromFile(path);
        if (bundle == null)
        {
            return null;
        }
        UnityEngine.Object[] objs = bundle.LoadAllAssets();
        if (objs == null || objs.Length == 0)
        {
            bundle.Unload(true);
            return null;
        }
        AppManifestData data = objs[0] as AppManifestData;
        if (data == null)
        {
            bundle.Unload(true);
            return null;
        }
        AppManifestData result;
        result = new AppManifestData();
        result.Copy(data);
        bundle.Unload(true);
        return result;
    }

    /// <summary>
    /// A valid saved checksum is enough to skip the download and leave local-only mode off.
    /// Otherwise the mode is turned back on and the manifest is downloaded to the temp path under
    /// the "TagSingleton" tag, and setupManifest runs when the download completes.
    /// </summary>
    public void DownloadManifest()
    {
        IsLocalOnly = false;
        if (IsManifestChecksum)
        {
            return;
        }
        IsLocalOnly = true;
        AppResourceManager.Request request;
        request = DownloadUrl(UrlRoot + ManifestName, PathManifestTemp, "TagSingleton", delegate(string path)
        {
            this.setupManifest(path);
        });
    }

    /// <summary>
    /// The temp file is hashed before it is loaded, so the checksum saved later matches the exact
    /// bytes moved into place. The manifest is merged when one is already applied, and built fresh
    /// otherwise. The old stored manifest is deleted before the move because the target path must
    /// be free. The checksum and version are saved only after the move, so an error dialog return
    /// leaves no saved checksum for a file that was not installed.
    /// </summary>
    private void setupManifest(string path)
    {
        FileInfo from = new FileInfo(path);
        if (!from.Exists)
        {
            AppResource.OpenErrorDialog(AppResource.ErrorType.FileNotFound, path);
            return;
        }
        ulong checksum = 0;
        using (FileStream fs = from.OpenRead())
        {
            long length = fs.Length;
            byte[] buf = new byte[length];
            fs.Read(buf, 0, (int)length);
            checksum = AppAsset.GetFnv64(buf);
        }
        AppManifestData data = loadManifest(path);
        if (data == null)
        {
            from.Delete();
            AppResource.OpenErrorDialog(AppResource.ErrorType.NoAssetBundle, path);
            return;
        }
        if (m_manifest != null)
        {
            mergeAssets(data);
        }
        else
        {
            createAssets(data);
        }
        m_manifest = data;
        FileInfo to = new FileInfo(PathManifest);
        if (to.Exists)
        {
            to.Delete();
        }
        from.MoveTo(PathManifest);
        if (!from.Exists)
        {
            AppResource.OpenErrorDialog(AppResource.ErrorType.FileNotFound, path);
            return;
        }
        saveChecksum(checksum, data.version);
        IsLocalOnly = false;
    }

    /// <summary>
    /// Recursively removes the private and cache asset roots when they exist.
    /// </summary>
    private void deleteStorage()
    {
        DirectoryInfo info = new DirectoryInfo(PathPrivate);
        if (info.Exists)
        {
            info.Delete(true);
        }
        info = new DirectoryInfo(PathCache);
        if (info.Exists)
        {
            info.Delete(true);
        }
    }

    /// <summary>
    /// Keys are matched in lower case, so callers may pass any casing. Returns null before any
    /// manifest is applied or for an unknown path.
    /// </summary>
    public AppAsset getAsset(string path)
    {
        path = path.ToLower();
        if (m_assets == null)
        {
            return null;
        }
        AppAsset result;
        if (!(m_assets.TryGetValue(path, out result)))
        {
            return null;
        }
        return result;
    }

    private AppAssetBundle getAssetBundle(string path)
    {
        return getAsset(path) as AppAssetBundle;
    }

    /// <summary>
    /// Runs at most once per set of IsCacheClear: the flag is reset before any work is done. The
    /// list of directories comes from a bundled asset loaded through Load. Verification marks of
    /// assets inside each listed directory are cleared before the directory is deleted, because
    /// setClearVerify needs the files still present to enumerate them.
    /// </summary>
    public void CacheClear(string tagName)
    {
        if (!IsCacheClear)
        {
            return;
        }
        IsCacheClear = false;
        AppDirectoryInfo local = new AppDirectoryInfo(StorageName + PathResource);
        CacheClearScriptableObject sys = this.Load<CacheClearScriptableObject>("ScriptableObject/CacheClear/CacheClear.asset", tagName);
        int count = sys.paths.Count;
        AppDirectoryInfo path;
        for (int i = 0; i < count; i++)
        {
            path = new AppDirectoryInfo(StorageName + PathResource + sys.paths[i].ToLower());
            if (path.Exists)
            {
                setClearVerify(path.Info, local);
                path.Delete(true);
            }
        }
    }

    /// <summary>
    /// Walks the directory tree recursively. Each file's key is its full path with the root's full
    /// path removed and backslashes turned into slashes, and getAsset then lowercases it. Files
    /// that match no catalogue entry are skipped.
    /// </summary>
    private void setClearVerify(DirectoryInfo dirInfo, AppDirectoryInfo current)
    {
        FileInfo[] fileInfos = dirInfo.GetFiles();
        string name;
        AppAsset asset;
        foreach (var fileInfo in fileInfos)
        {
            name = fileInfo.FullName.Replace(current.FullName, string.Empty).Replace("\\", "/");
            asset = getAsset(name);
            if (asset != null)
            {
                asset.ClearVerify();
            }
        }
        DirectoryInfo[] dirInfos = dirInfo.GetDirectories();
        foreach (var _dirInfo in dirInfos)
        {
            setClearVerify(_dirInfo, current);
        }
    }

    public bool IsDownloaded(string path)
    {
        AppAsset asset = getAsset(path);
        if (asset != null)
        {
            return asset.IsDownloaded();
        }
        return false;
    }

    /// <summary>
    /// True only for a catalogue entry that IsFile reports false for and whose file exists under
    /// the local resource root; false for unknown paths.
    /// </summary>
    public bool IsNeedVerify(string path)
    {
        AppAsset asset = getAsset(path);
        if (asset != null)
        {
            if (asset.IsFile)
            {
                return false;
            }
            AppFileInfo info = new AppFileInfo(StorageName + PathResource + path.ToLower());
            if (!info.Exists)
            {
                return false;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Bundles are routed through the bundle manager when it exists, and other entries download
    /// themselves. Returns null for paths not in the catalogue.
    /// </summary>
    public AppResourceManager.Request Download(string path, string tagName, Action<string> del)
    {
        AppAsset asset = getAsset(path);
        if (asset != null)
        {
            if (m_bundleManager != null)
            {
                AppAssetBundle bundle = asset as AppAssetBundle;
                if (bundle != null)
                {
                    return m_bundleManager.Download(tagName, bundle, del);
                }
            }
            return asset.Download(tagName, del);
        }
        return null;
    }

    public AppResourceManager.Request DownloadUrl(string url, string pathStorage, string tagName, Action<string> del)
    {
        return downloadUrl(url, pathStorage, tagName, false, del);
    }

    public AppResourceManager.Request DownloadUrlNoUI(string url, string pathStorage, string tagName, Action<string> del)
    {
        return downloadUrl(url, pathStorage, tagName, true, del);
    }

    /// <summary>
    /// The order is queued only when the request it returns is not already done, so completed
    /// requests never enter m_orders.
    /// </summary>
    private AppResourceManager.Request downloadUrl(string url, string pathStorage, string tagName, bool isNoUI, Action<string> del)
    {
        UnityEngine.Debug.LogFormat("downloadUrl:{0}", url);

        AppAssetOrder.Download order = new AppAssetOrder.Download(url, pathStorage, isNoUI);
        AppResourceManager.Request request = order.Add(tagName, del);
        if (!request.IsDone)
        {
            AddOrder(order);
        }
        return request;
    }

    /// <summary>
    /// Unlike AbortNoUIAll, this empties the list at once and hides the progress display.
    /// </summary>
    public void AbortAll()
    {
        if (m_bundleManager != null)
        {
            m_bundleManager.AbortAll();
        }
        abortOrderAll();
        m_orders.Clear();
        AppDownloadProgress.Off();
    }

    public void AbortNoUIAll()
    {
        abortOrderNoUIAll();
    }

    /// <summary>
    /// Releases the tag's loaded bundles and then aborts that tag on every queued order.
    /// </summary>
    public void ReleaseTags(string tagName)
    {
        if (m_bundleManager != null)
        {
            m_bundleManager.ReleaseTags(tagName);
        }
        abortOrder(tagName);
    }

    public void Release(UnityEngine.Object obj, string tagName)
    {
        if (m_bundleManager != null)
        {
            m_bundleManager.Release(obj, tagName);
        }
    }

    public void ReleaseAll()
    {
        if (m_bundleManager != null)
        {
            m_bundleManager.ReleaseAll();
        }
    }

    /// <summary>
    /// Returns null when the path is not a bundle in the catalogue or no manifest has created the
    /// bundle manager yet. LoadAsync and LoadRequest follow the same rule.
    /// </summary>
    public T Load<T>(string path, string tagName) where T : UnityEngine.Object
    {
        AppAssetBundle bundle = getAssetBundle(path);
        if (bundle != null && m_bundleManager != null)
        {
            return m_bundleManager.Load<T>(tagName, bundle);
        }
        return null;
    }

    public AppResourceManager.Request LoadAsync<T>(string path, string tagName, Action<T> del) where T : UnityEngine.Object
    {
        AppAssetBundle bundle = getAssetBundle(path);
        if (bundle != null && m_bundleManager != null)
        {
            return m_bundleManager.LoadAsync<T>(tagName, bundle, del);
        }
        return null;
    }

    /// <summary>
    /// Unlike LoadAsync, this goes through the bundle manager's LoadQueue.
    /// </summary>
    public AppResourceManager.Request LoadRequest<T>(string path, string tagName, Action<T> del) where T : UnityEngine.Object
    {
        AppAssetBundle bundle = getAssetBundle(path);
        if (bundle != null && m_bundleManager != null)
        {
            return m_bundleManager.LoadQueue<T>(tagName, bundle, del);
        }
        return null;
    }

    #endregion //interface
}
