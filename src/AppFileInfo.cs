/*
 * Wraps System.IO.FileInfo so that every file is addressed relative to one of the AppPath base
 * folders. It keeps that base in m_current so that derived directories and copies stay in the same
 * area. Write-side operations (Create, OpenWrite, Write, CopyTo, MoveTo) call clearBackup, which
 * applies AppPath.SetNoBackupFlag once until Delete re-arms it. Read loads a whole file into a
 * MemoryStream through a fixed buffer, and ReadMD5 builds on it to add a lowercase hex MD5 digest.
 * Failures in Write, Read and MoveTo, and I/O errors in CopyTo, are logged instead of thrown.
 */
using System;
using System.IO;
using XLua;
/// <summary>
/// FileInfoの代替クラス、取り扱いパスの区別をする
/// </summary>
public class AppFileInfo
{
    /// <summary>
    /// Base folder prefix, handed on to objects derived from this one (Directory, CopyTo) so they
    /// keep the same base.
    /// </summary>
    string m_current;
    FileInfo m_info;
    /// <summary>
    /// True while the no-backup flag still has to be applied: set when the file didn't exist at
    /// construction, after Delete, and for wrapped FileInfo objects.
    /// </summary>
    bool m_isClearBackup;

    /// <summary>
    /// 読み書き時バッファサイズ
    /// </summary>
    public const int StreamBufferSize = 4096;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="path">パス</param>
    public AppFileInfo(string path)
    {
        // The path is appended directly to AppPath.Private, which ends with "/", so callers pass a
        // relative path without a leading separator.
        m_current = AppPath.Private;
        m_info = new FileInfo(m_current + path);
        m_isClearBackup = !Exists;
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="path">パス</param>
    public AppFileInfo(string path, AppPath.Type type)
    {
        // An unrecognised type makes GetPath return an empty string, leaving the path as given.
        m_current = AppPath.GetPath(type);
        m_info = new FileInfo(m_current + path);
        m_isClearBackup = !Exists;
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="info">ファイルインフォ</param>
    /// <param name="current">カレントパス</param>
    public AppFileInfo(FileInfo info, string current)
    {
        m_current = current;
        m_info = info;
        // Armed without checking existence, so the first write-side call applies the flag.
        m_isClearBackup = true;
    }

    /// <summary>
    /// ClearBackup
    /// </summary>
    void clearBackup()
    {
        // Runs once per arming; after the first call it returns immediately until Delete re-arms
        // it.
        if (m_isClearBackup == false)
        {
            return;
        }
        m_isClearBackup = false;
        AppPath.SetNoBackupFlag(FullName);
    }

    /// <summary>
    /// ファイルが存在するか
    /// </summary>
    public bool Exists
    {
        get { return m_info.Exists; }
    }

    /// <summary>
    /// ファイル名
    /// </summary>
    public string Name
    {
        get { return m_info.Name; }
    }

    /// <summary>
    /// フルパス（自前パス）
    /// </summary>
    public string FullName
    {
        get { return m_info.FullName; }
    }

    /// <summary>
    /// Length
    /// </summary>
    public long Length
    {
        get { return m_info.Length; }
    }

    /// <summary>
    /// DirectoryName
    /// </summary>
    public string DirectoryName
    {
        get { return m_info.DirectoryName; }
    }

    /// <summary>
    /// StreamReader
    /// </summary>
    public StreamReader StreamReader
    {
        // Each access opens a new StreamReader that the caller must dispose.
        get { return m_info.OpenText(); }
    }

    /// <summary>
    /// DirectoryInfo
    /// </summary>
    public AppDirectoryInfo Directory
    {
        get
        {
            var dir = m_info.Directory;
            // FileInfo.Directory is null for a root path, so this property can return null.
            if (dir != null)
            {
                return new AppDirectoryInfo(dir, m_current);
            }
            return null;
        }
    }

    /// <summary>
    /// Copy To
    /// </summary>
    /// <param name="destFileName">出力先ファイルパス</param>
    /// <param name="overwrite">上書き有無</param>
    /// <returns>出力もとファイル参照</returns>
    public AppFileInfo CopyTo(string destFileName, bool overwrite = false)
    {
        try
        {
            // A missing source returns null rather than throwing; only IOException is caught, so
            // other exceptions reach the caller.
            if (!Exists)
            {
                return null;
            }
            var info = m_info.CopyTo(destFileName, overwrite);
            if (info == null)
            {
                return null;
            }
            var rtn = new AppFileInfo(info, m_current);
            // The copy is a fresh file, so the flag is applied to it.
            rtn.clearBackup();
            return rtn;
        }
        catch (IOException e)
        {
            App.Log("CopyTo: " + e);
            return null;
        }
    }

    /// <summary>
    /// Create
    /// </summary>
    /// <returns>FileStream</returns>
    public FileStream Create()
    {
        if (Exists)
        {
            // FileInfo.OpenWrite opens an existing file without truncating it; Write deletes the
            // file first so that Create always starts from an empty file.
            return m_info.OpenWrite();
        }
        var ret = m_info.Create();
        clearBackup();
        return ret;
    }

    /// <summary>
    /// Delete
    /// </summary>
    public void Delete()
    {
        m_info.Delete();
        // Re-arms the flag so the next file created at this path gets it again.
        m_isClearBackup = true;
    }

    /// <summary>
    /// Move
    /// </summary>
    /// <param name="destFileName">destFileName</param>
    public void MoveTo(string destFileName)
    {
        try
        {
            // FileInfo.MoveTo updates the wrapped object to the destination, so clearBackup marks
            // the moved file; failures are only logged.
            m_info.MoveTo(destFileName);
            clearBackup();
        }
        catch (Exception e)
        {
            App.Log("MoveTo: " + e);
        }
    }

    /// <summary>
    /// OpenRead
    /// </summary>
    /// <returns>OpenRead</returns>
    public FileStream OpenRead()
    {
        return m_info.OpenRead();
    }

    /// <summary>
    /// OpenWrite
    /// </summary>
    /// <returns>OpenWrite</returns>
    public FileStream OpenWrite()
    {
        // Creates the parent folder if needed before opening.
        var dir = Directory;
        if (!dir.Exists)
        {
            dir.Create();
        }
        var rtn = m_info.OpenWrite();
        clearBackup();
        return rtn;
    }

    /// <summary>
    /// データをファイルへ出力
    /// </summary>
    /// <param name="memoryStream">データ列</param>
    /// <returns>エラー有無</returns>
    public bool Write(MemoryStream memoryStream)
    {
        var rtn = true;

        try
        {
            var dir = Directory;
            if (!dir.Exists)
            {
                dir.Create();
            }
            // Deleting first makes Create take its new-file branch, so no bytes from an older,
            // longer file remain.
            if (Exists)
            {
                Delete();
            }
            using (var stream = Create())
            {
                clearBackup();
                // MemoryStream.WriteTo writes the whole buffer regardless of its Position.
                memoryStream.WriteTo(stream);
            }
        }
        catch (IOException)
        {
            // IOException is caught before the general handler and logged as a locked file; either
            // way the method returns false.
            App.Log("Save Error: File is Locked :" + FullName);
            rtn = false;
        }
        catch (Exception e)
        {
            App.Log("Save Error: " + e + " :" + FullName);
            rtn = false;
        }
        // Called again after the try; once the flag is applied it returns immediately.
        clearBackup();
        return rtn;
    }

    /// <summary>
    /// ファイルの読み込み
    /// </summary>
    /// <returns>データがnull=ERROR</returns>
    public MemoryStream Read()
    {
        try
        {
            if (!Exists)
            {
                App.Log("Read Error: Exists None :" + FullName);
                return null;
            }
            using (var stream = OpenRead())
            {
                var ret = new MemoryStream();
                var size = StreamBufferSize;
                var buff = new byte[size];
                int readSize;
                // Copies in chunks of up to StreamBufferSize bytes until Read returns 0; a
                // 10,000-byte file filling each read is copied as 4096 + 4096 + 1808 bytes.
                while ((readSize = stream.Read(buff, 0, size)) > 0)
                {
                    ret.Write(buff, 0, readSize);
                }
                // The returned stream's Position is at its end after the writes, so callers must
                // rewind before reading.
                return ret;
            }
        }
        catch (IOException)
        {
            App.Log("Save Error: File is Locked :" + FullName);
        }
        catch (Exception e)
        {
            App.Log("Save Error: " + e + " :" + FullName);
        }
        // A missing file or any exception yields null.
        return null;
    }

    /// <summary>
    /// ファイルの読み込みとハッシュ値の生成
    /// </summary>
    /// <param name="hash">ハッシュ値</param>
    /// <returns>データがnull=ERROR</returns>
    public MemoryStream ReadMD5(out string hash)
    {
        var ret = Read();
        if (ret == null)
        {
            hash = null;
            return null;
        }
        var md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
        // Rewinds because Read leaves the position at the end, and ComputeHash reads from the
        // current position.
        ret.Position = 0;
        var hashArray = md5.ComputeHash(ret);
        md5.Clear();
        var hashStrBulder = new System.Text.StringBuilder();
        foreach (var c in hashArray)
        {
            // "x2" gives two lowercase hex digits per byte, so the 16-byte MD5 becomes a
            // 32-character string; the returned stream is left at its end again.
            hashStrBulder.Append(c.ToString("x2"));
        }
        hash = hashStrBulder.ToString();
        return ret;
    }
}

/// <summary>
/// AppFileInfoCacheクラス
/// キャッシュ場所のAppFileInfo
/// </summary>
public class AppFileInfoCache : AppFileInfo
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="path">パス</param>
    public AppFileInfoCache(string path)
        : base(path, AppPath.Type.Cache)
    {
    }
}
