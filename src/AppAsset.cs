/*
 * Represents one downloadable resource file with its expected size, FNV-64 checksum and resource
 * version, and decides whether a usable copy exists on disk. Verify is the central check. It
 * stores a successful result in m_fileInfo, which IsFile, FullName and Filer then read, and it
 * deletes a private copy that fails the size or checksum test. When local streaming applies, the
 * file is served from the streaming path instead, and sound and movie entries are first copied
 * into the private folder. Download calls Verify first; otherwise it queues one shared
 * AppAssetOrder.Download per asset with the parent manager, which lasts until ClearOrder resets
 * it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;

/// <summary>
/// AppAsset クラス
/// </summary>
public class AppAsset
{
    /// <summary>
    /// Relative name appended to "Asset/resource/" for the private copy, and passed through
    /// AppAssetOrder.GetRename for streaming-path lookups.
    /// </summary>
    string m_name;
    AppAssetDir m_dir;
    /// <summary>
    /// Expected FNV-64 of the whole file contents, compared in Verify and IsDiff.
    /// </summary>
    ulong m_checksum;
    /// <summary>
    /// Expected byte length; Verify deletes a private file whose length differs before hashing
    /// anything.
    /// </summary>
    uint m_size;
    uint m_resourceVersion;
    bool m_buildInApp;
    /// <summary>
    /// Set only after Verify or CopyBaniry has found a usable file. While it is non-null, Verify
    /// returns true without touching the disk, until ClearVerify or Destroy sets it back to null.
    /// </summary>
    AppFileInfo m_fileInfo;
    /// <summary>
    /// 親
    /// </summary>
    protected AppAssetManager m_parent;
    /// <summary>
    /// Pending download order for this asset; Download creates it once, and later calls add to it
    /// until ClearOrder.
    /// </summary>
    AppAssetOrder.Order m_order;
    bool m_localStreaming;
    private bool m_isDestroyEntry;
    // FNV ハッシュのパラメータ
    const uint FNV_OFFSET_BASIS_32 = 0x811c9dc5;
    const ulong FNV_OFFSET_BASIS_64 = 0xcbf29ce484222325;
    const uint FNV_PRIME_32 = 16777619;
    const ulong FNV_PRIME_64 = 1099511628211;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="parent">親</param>
    /// <param name="name">名称</param>
    /// <param name="dir">ディレクトリ</param>
    /// <param name="checksum">チェックサム</param>
    /// <param name="size">サイズ</param>
    /// <param name="version">リソースバージョン</param>
    /// <param name="localStreaming">LocalStreaming使用フラグ</param>
    public AppAsset(AppAssetManager parent, string name, AppAssetDir dir, ulong checksum, uint size, uint version, bool localStreaming)
    {
        // The located file starts unset, so the first Verify call always does the disk check.
        m_parent = parent;
        m_name = name;
        m_dir = dir;
        m_checksum = checksum;
        m_size = size;
        m_resourceVersion = version;
        m_localStreaming = localStreaming;
    }

    /// <summary>
    /// IsDestroyEntry
    /// </summary>
    public bool IsDestroyEntry
    {
        get { return m_isDestroyEntry; }
        set { m_isDestroyEntry = value; }
    }

    /// <summary>
    /// ファイラー
    /// </summary>
    protected AppFileInfo Filer
    {
        get { return m_fileInfo; }
    }

    /// <summary>
    /// アセット名
    /// </summary>
    public string Name
    {
        get { return m_name; }
    }

    /// <summary>
    /// Fullパス
    /// </summary>
    public string FullName
    {
        // Dereferences m_fileInfo, so it needs a prior successful Verify (IsFile true); otherwise
        // it throws NullReferenceException.
        get { return m_fileInfo.FullName; }
    }

    /// <summary>
    /// データサイズ
    /// </summary>
    public uint Size
    {
        get { return m_size; }
    }

    /// <summary>
    /// ファイルの有無
    /// </summary>
    public bool IsFile
    {
        get
        {
            return m_fileInfo != null;
        }
    }

    /// <summary>
    /// ローカルストリーミング時に利用
    /// </summary>
    public bool LocalStreaming
    {
        get
        {
            // Example: with the flag set, version 5 and ManifestSupportVersion 7 give true;
            // version 8 gives false, so that resource falls back to the private download folder.
            return m_localStreaming && (ResourceVersion <= App.ManifestSupportVersion);
        }
    }

    /// <summary>
    /// リソースバージョン
    /// </summary>
    public uint ResourceVersion
    {
        get { return m_resourceVersion; }
    }

    /// <summary>
    /// assetパスログ
    /// </summary>
    /// <param name="msg">ログ文字列</param>
    [Conditional("USE_LOG")]
    static void logAsset_(string msg)
    {
        // Because of Conditional, calls to this and the other logging helpers are removed at
        // compile time unless USE_LOG (USE_RESOURCE_LOG for Log) is defined.
        App.Log("[Asset] <color=green>" + msg + "</color>");
    }

    /// <summary>
    /// 通常ログ
    /// </summary>
    /// <param name="msg">ログ文字列</param>
    [Conditional("USE_LOG")]
    public static void log_(string msg)
    {
        App.Log("[Asset] <color=lime>" + msg + "</color>");
    }

    /// <summary>
    /// assetパスログ
    /// </summary>
    /// <param name="msg">ログ文字列</param>
    [Conditional("USE_RESOURCE_LOG")]
    public static void Log(string msg)
    {
    }

    /// <summary>
    /// 警告ログ
    /// </summary>
    /// <param name="msg">ログ文字列</param>
    [Conditional("USE_LOG")]
    public static void LogWarning(string msg)
    {
        App.Log("[Asset] <color=lime>" + msg + "</color>");
    }

    /// <summary>
    /// 破棄
    /// </summary>
    public void Destroy()
    {
        // Release runs first so subclasses can free loaded data before the backing file is
        // removed; clearing m_fileInfo afterwards forces the next Verify to re-check the disk.
        Release();
        if (m_name != null)
        {
            // Uses the private-folder path, so only the downloaded copy is deleted; a file served
            // from the streaming path is untouched.
            var fileInfo = new AppFileInfo("Asset/resource/" + m_name);
            if (fileInfo != null)
            {
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                }
            }
        }
        m_fileInfo = null;
    }

    /// <summary>
    /// リソース開放
    /// </summary>
    public virtual void Release()
    {
    }

    /// <summary>
    /// 差異チェック
    /// </summary>
    /// <param name="size">ファイルサイズ</param>
    /// <param name="checksum">チェックサム</param>
    /// <returns>差異有無</returns>
    public bool IsDiff(uint size, ulong checksum)
    {
        // Returns true only when both the given size and checksum equal the recorded ones.
        return m_size == size && m_checksum == checksum;
    }

    /// <summary>
    /// 完了状態の解除
    /// </summary>
    public void ClearVerify()
    {
        // Drops only the stored result; the file stays on disk, and the next Verify re-checks size
        // and checksum.
        m_fileInfo = null;
    }

    /// <summary>
    /// WriteLog
    /// ファイル作成またはファイル取得を作成
    /// </summary>
    /// <param name="msg">msg</param>
    public void WriteLog(string msg)
    {
        // Appends each message as one line to outlog.txt under the persistent data folder; any
        // failure is silently swallowed.
        string path = UnityEngine.Application.persistentDataPath + "/outlog.txt";

        try
        {
            using (StreamWriter sw = File.AppendText(path))
            {
                sw.WriteLine(msg);
                sw.Flush();
                sw.Close();
                sw.Dispose();
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// データを検証
    /// </summary>
    /// <returns>有効 = true</returns>
    public bool Verify()
    {
        if (m_fileInfo != null)
        {
            return true;
        }
        // Private-folder copy, built from AppPath.Private by the one-argument constructor.
        var fileInfo = new AppFileInfo("Asset/resource/" + m_name);
        if (fileInfo.Exists)
        {
            // A wrong length counts as a corrupt or partial file: it is deleted and verification
            // fails without hashing.
            if (m_size != (uint)fileInfo.Length)
            {
                fileInfo.Delete();
                return false;
            }
        }
        if (!fileInfo.Exists) //cacheファイルチェック
        {
            // A missing private file is acceptable only when the asset can be read from the
            // streaming path.
            if (LocalStreaming == false)
            {
                return false;
            }
        }
        // In local streaming mode no checksum is computed, and true is returned in every branch
        // except a failed sound/movie copy.
        if (LocalStreaming == true)
        {
            // Sound and movie entries that aren't AppAssetBundle are copied into the private
            // folder by CopyBaniry; if that leaves m_fileInfo null, verification fails.
            if (Name.Contains("sound/") || Name.Contains("movie/"))
            {
                if (!(this is AppAssetBundle))
                {
                    //Manifest用のassetにリネームを適応する
                    this.CopyBaniry();
                    if (m_fileInfo == null)
                    {
                        return false;
                    }
                }
                else
                {
                    m_fileInfo = new AppFileInfo(AppAssetOrder.GetRename(m_name), AppPath.Type.Streaming);
                }
            }
            else
            {
                // Other assets point straight at the renamed file under AppPath.Streaming, with no
                // existence check.
                m_fileInfo = new AppFileInfo(AppAssetOrder.GetRename(m_name), AppPath.Type.Streaming);
            }
            return true;
        }
        try
        {
			// When AppSceneDownloadLong.downloadAll is true, the hash check is skipped and an
			// existing file of the right size is accepted.
			if (AppSceneDownloadLong.downloadAll == false) {
				using (var stream = fileInfo.OpenRead ()) {
					var writeSize = stream.Length;
					var file = new byte[writeSize];
					// The file is read into memory with a single Read call and hashed with
					// GetFnv64; a mismatch deletes the file so it is fetched again.
					stream.Read (file, 0, (int)writeSize);
					var checksum = GetFnv64 (file);
					if (checksum != m_checksum) {
						fileInfo.Delete ();
						return false;
					}
				}
			}
        }
        catch (System.IO.DirectoryNotFoundException)
        {
            // DirectoryNotFoundException derives from IOException, so it must be caught first;
            // both handlers delete the file and report failure.
            fileInfo.Delete();
            return false;
        }
        catch (IOException)
        {
            fileInfo.Delete();
            return false;
        }
        // Stores the verified file so later calls return early.
        m_fileInfo = fileInfo;
        return true;
    }

    /// <summary>
    /// Streamingasseからpersistentdataへファイルコピー
    /// </summary>
    public void CopyBaniry()
    {
        // Does nothing unless LocalStreaming is true.
        if (LocalStreaming == true)
        {
            var fileInfo = new AppFileInfo("Asset/resource/" + m_name, AppPath.Type.Private);
            // An existing private copy is reused without reading the streaming asset again.
            if (!fileInfo.Exists)
            {
                using (var equst = new UnityEngine.WWW(UnityEngine.Application.streamingAssetsPath + "/AssetBundle/" + AppAssetOrder.GetRename(m_name)))
                {
                    // Spins on the calling thread until the WWW request finishes.
                    while (!equst.isDone) { }
                    if (string.IsNullOrEmpty(equst.error))
                    {
                        var dir = fileInfo.Directory;
                        if (!dir.Exists)
                        {
                            dir.Create();
                        }
                        // Writes the fetched bytes to the private path after making sure its
                        // directory exists.
                        File.WriteAllBytes(fileInfo.FullName, equst.bytes);
                    }
                    else
                    {
                        // On a request error it asserts with the source path and returns without
                        // setting m_fileInfo, so Verify then reports failure.
                        App.Assert(false, UnityEngine.Application.streamingAssetsPath + "/AssetBundle/" + AppAssetOrder.GetRename(m_name));
                        return;
                    }
                }
            }
            m_fileInfo = new AppFileInfo("Asset/resource/" + m_name, AppPath.Type.Private);
        }
    }

    /// <summary>
    /// ファイルのダウンロード情報の取得
    /// </summary>
    /// <returns> for this asset has downloaded. </returns>
    public bool IsDownloaded()
    {
        // Same as Verify, so it also deletes bad files and stores a good one.
        return this.Verify();
    }

    /// <summary>
    /// ダウンロードリクエストの作成
    /// </summary>
    /// <param name="finishDel">完了時に通知するデリゲート</param>
    /// <returns>リクエスト</returns>
    public AppResourceManager.Request Download(string tagName, Action<string> finishDel)
    {
        if (tagName == null)
        {
            App.LogFatal("Download tagName null");
        }
        // When the file is already present, it returns a request that is finished before return
        // and calls finishDel synchronously with the asset name.
        if (IsDownloaded())
        {
            var request = new AppResourceManager.Request(() => { });
            request.Finish();
            if (finishDel != null)
            {
                finishDel(m_name);
            }
            return request;
        }
        // Creates the order lazily and registers it with the parent only once; repeated calls add
        // their tag and callback to the same order.
        if (m_order == null)
        {
            m_order = new  AppAssetOrder.Download(ResourceVersion, this);
            m_parent.AddOrder(m_order);
        }
        return m_order.Add(tagName, finishDel);
    }

    /// <summary>
    /// ダウンロードオーダーの破棄
    /// </summary>
    public void ClearOrder()
    {
        // After this, the next Download creates and registers a new order.
        m_order = null;
    }

    /// <summary>
    /// Fnv32 ハッシュを取得し返します
    /// </summary>
    /// <param name="buf"> The buf.</param>
    /// <returns></returns>
    public static uint GetFnv32(byte[] buf)
    {
        // FNV-1 step: multiply by the prime, then XOR the byte, relying on unchecked wrap-around
        // modulo 2^32. An empty array returns the offset basis unchanged.
        var hash = FNV_OFFSET_BASIS_32;
        for (int i = 0; i < buf.Length; ++i)
        {
            hash = (FNV_PRIME_32 * hash) ^ buf[i];
        }
        return hash;
    }

    /// <summary>
    /// Fnv64 ハッシュを取得し返します
    /// </summary>
    /// <param name="buf"> The buf.</param>
    /// <returns></returns>
    public static ulong GetFnv64(byte[] buf)
    {
        // Same FNV-1 step in 64 bits; Verify compares this value with m_checksum.
        var hash = FNV_OFFSET_BASIS_64;
        for (int i = 0; i < buf.Length; ++i)
        {
            hash = FNV_PRIME_64 * hash ^ buf[i];
        }
        return hash;
    }
}
