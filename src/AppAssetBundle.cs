using System;
using System.IO;
using UnityEngine;

/// <summary>
/// アセットバンドル
/// </summary>
public class AppAssetBundle : AppAsset
{
    /// <summary>
    /// Prefix of the resource paths. Its length is cached below.
    /// </summary>
    public const string ResourcePath = "assets/application/resource/";
    /// <summary>
    /// パスサイズ
    /// </summary>
    static readonly int ResourcePathSize = ResourcePath.Length;
    /// <summary>
    /// ファイル識別
    /// </summary>
    public uint m_id;
    /// <summary>
    /// プロテクトファイル
    /// </summary>
    public bool m_isProtect;
    /// <summary>
    /// オブジェクト
    /// </summary>
    UnityEngine.Object m_obj;
    /// <summary>
    /// 依存アセット
    /// </summary>
    AppAssetBundle[] m_dependencies;
    /// <summary>
    /// アセットバンドル
    /// </summary>
    UnityEngine.AssetBundle m_assetBundle;
    /// <summary>
    /// オープン数
    /// </summary>
    int m_openCount;
    /// <summary>
    /// オブジェクトタグ
    /// </summary>
    AppTagPointer m_tagObject;
    /// <summary>
    /// オープンタグ
    /// </summary>
    AppTagPointer m_tagOpen;
    /// <summary>
    /// オープンタグ（依存）
    /// </summary>
    AppTagPointer m_tagDependencyOpen;
    /// <summary>
    /// 依存アセット
    /// </summary>
    public AppAssetBundle[] Dependencies { get { return m_dependencies; } set { m_dependencies = value; } }
    /// <summary>
    /// オブジェクト
    /// </summary>
    public UnityEngine.Object Obj { get { return m_obj; } set { m_obj = value; } }
    /// <summary>
    /// 破棄デリゲート
    /// </summary>
    Action<AppAssetBundle> _SubObjectDel;
    /// <summary>
    /// 破棄デリゲート
    /// </summary>
    public Action<AppAssetBundle> SubObjectDel { get { return _SubObjectDel; } set { _SubObjectDel = value; } }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="parent">親</param>
    /// <param name="name">名前</param>
    /// <param name="dir">ディレクトリ</param>
    /// <param name="checksum">チェックサム</param>
    /// <param name="size">サイズ</param>
    /// <param name="isProtect">プロテクトファイル</param>
    /// <param name="version">バージョン</param>
    /// <param name="localStreaming">はStreamingAssetsか</param>
    public AppAssetBundle(AppAssetManager parent, string name, AppAssetDir dir, ulong checksum, uint size, bool isProtect, uint version, bool localStreaming)
        : base(parent, name, dir, checksum, size, version, localStreaming)
    {
        m_isProtect = isProtect;
        // Each tag set runs its callback once no tag uses it any more: the object is destroyed,
        // the bundle is closed, or the bundle is unloaded together with its loaded assets.
        m_tagObject = new AppTagPointer(releaseObject);
        m_tagOpen = new AppTagPointer(close);
        m_tagDependencyOpen = new AppTagPointer(closeAll);

    }

    /// <summary>
    /// オブジェクトの取得
    /// </summary>
    /// <returns>オブジェクト</returns>
    public UnityEngine.Object GetObj(string tagName)
    {
        m_tagObject.Add(tagName);
        return m_obj;
    }

    /// <summary>
    /// ロード
    /// </summary>
    /// <returns>オブジェクト</returns>
    public UnityEngine.Object Load()
    {
        // Load returns only the first asset in the bundle, so each bundle is treated as holding
        // one main object. A bundle that did not load, or an empty one, gives null.
        if (m_assetBundle == null)
        {
            return null;
        }
        var objs = m_assetBundle.LoadAllAssets();
        return objs.Length > 0 ? objs[0] : null;
    }
    /// <summary>
    /// 非同期ロード
    /// </summary>
    /// <returns>オブジェクト</returns>
    public UnityEngine.AssetBundleRequest LoadAsync()
    {
        return m_assetBundle.LoadAllAssetsAsync();
    }

    /// <summary>
    /// アセットバンドルのロード
    /// </summary>
    private UnityEngine.AssetBundle loadAssetBundle()
    {
 
        if (!IsFile)
        {
            // Only for the log: free storage is divided by 1024*1024 and printed to two decimals,
            // e.g. 524288000 bytes gives "500.00".
            long storage = PluginManager.GetStorageEmpty();
            float length = 1024 * 1024;
            float d = storage / length;
            string GByte = d.ToString("f2");
            App.LogFatal("未ダウンロードです: " + Name + "/" + Sys.GetLastScene() + "/残り:" + GByte + "MB" + "/NetworkError:" + DialogNetworkError.IsActive + "/ResourceError:" + DialogResourceError.IsActive);
            return null;
        }
        // Plain bundles and StreamingAssets copies are read straight from disk. Only downloaded
        // protected files need their header restored in memory.
        if (!m_isProtect || LocalStreaming)
        {
            return UnityEngine.AssetBundle.LoadFromFile(FullName);
        }
        try
        {
            using (var fs = Filer.OpenRead())
            {
                // The whole file is read into memory because its start must be replaced before
                // Unity can parse it.
                int len = (int)fs.Length;
                byte[] bin = new byte[len];
                fs.Read(bin, 0, len);
                int bufferLen = AppAssetManager.DecodeBuf.Length;
                // The first DecodeBuf.Length bytes of the file are overwritten with the shared
                // buffer. The file must be at least that long.
                for (int i = 0; i < bufferLen; i++)
                {
                    bin[i] = AppAssetManager.DecodeBuf[i];
                }

                var assetBundle = AssetBundle.LoadFromMemory(bin);
                return assetBundle;
            }
        }
        catch (IOException)
        {
            // Any read or parse failure yields null, the same as a missing file, so callers see no
            // bundle rather than an exception.
            return null;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// アセットバンドルの開く
    /// </summary>
    /// <param name="tagName">タグ名</param>
    /// <param name="isDependencies">依存ファイルか</param>
    public void Open(string tagName, bool isDependencies)
    {
        if (isDependencies)
        {
            m_tagDependencyOpen.Add(tagName);
        }
        else
        {
            m_tagOpen.Add(tagName);
        }

        // Only the first opener loads the bundle. Later opens just add their tag.
        if (m_assetBundle == null)
        {
            m_assetBundle = loadAssetBundle();
        }
    }

    /// <summary>
    /// アセットバンドルを閉じる
    /// </summary>
    public void Close(string tagName, bool isDependencies)
    {
        // Dependency tags are not removed here. They are dropped only through ReleaseTag or
        // Release, which can end in a full unload.
        if (!isDependencies)
        {
            m_tagOpen.Sub(tagName);
        }
    }

    /// <summary>
    /// 閉じる
    /// </summary>
    void close()
    {
        if (m_assetBundle != null)
        {
            // Keeps the bundle loaded while any dependent bundle still holds it open.
            // Unload(false) leaves already loaded objects alive.
            if (!m_tagDependencyOpen.IsUse)
            {
                m_assetBundle.Unload(false);
                m_assetBundle = null;
            }
        }
    }

    /// <summary>
    /// 全て閉じる
    /// </summary>
    void closeAll()
    {
        if (m_assetBundle != null)
        {
            // Unload(true) also destroys the objects loaded from this bundle.
            m_assetBundle.Unload(true);
            m_assetBundle = null;
        }
    }

    /// <summary>
    /// 解放
    /// </summary>
    public override void Release()
    {
        // Clearing every tag set fires their callbacks, so the object is destroyed and the bundle
        // is unloaded.
        m_tagObject.Clear();
        m_tagOpen.Clear();
        m_tagDependencyOpen.Clear();
    }

    /// <summary>
    /// オブジェクトの解放
    /// </summary>
    /// <param name="tagName">タグ名</param>
    public void ReleaseObject(string tagName)
    {
        m_tagObject.Sub(tagName);
    }

    /// <summary>
    /// タグの解放
    /// </summary>
    /// <param name="tagName">タグ名</param>
    public void ReleaseTag(string tagName)
    {
        m_tagObject.Clear(tagName);
        m_tagOpen.Clear(tagName);
        m_tagDependencyOpen.Clear(tagName);
    }

    /// <summary>
    /// オブジェクトの解放
    /// </summary>
    void releaseObject()
    {
        if (m_obj == null)
        {
            return;
        }
        // Unregisters the object from the manager's lookup before it is destroyed, while m_obj can
        // still serve as the key.
        SubObjectDel(this);
        SubObjectDel = null;

        var obj = m_obj;
        m_obj = null;
        // The true argument allows destroying an asset that came from a bundle.
        UnityEngine.Object.DestroyImmediate(obj, true);
        obj = null;
    }
}
