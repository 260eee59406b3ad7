/*
 * Wraps a DirectoryInfo together with the root path it was opened under. Directories it creates or
 * moves, and their ancestors below that root, are passed to AppPath.SetNoBackupFlag. Instances
 * returned by Parent, listings and CreateSubdirectory carry the same root, so flagging from them
 * stops at the same place. Create, CreateSubdirectory and MoveTo call clearBackup after changing
 * the filesystem. The other members only forward to DirectoryInfo.
 */
using UnityEngine;
using System;
using System.IO;

/// <summary>
/// AppDirectoryInfo.
/// </summary>
public class AppDirectoryInfo
{
    /// <summary>
    /// ディレクトリ情報.
    /// </summary>
    DirectoryInfo m_info;

    /// <summary>
    /// 現在のパス.
    /// </summary>
    string m_current;

    /// <summary>
    /// Root and path are joined by plain string concatenation, not Path.Combine, so any separator
    /// between them has to come from one of the two strings.
    /// </summary>
    public AppDirectoryInfo(string path)
    {
        m_current = AppPath.Private;
        m_info = new DirectoryInfo(m_current + path);
    }

    public AppDirectoryInfo(string path, AppPath.Type type)
    {
        m_current = AppPath.GetPath( type );
        m_info = new DirectoryInfo( m_current + path );
    }

    /// <summary>
    /// The given root is kept as is rather than derived from info; clearBackup stops climbing at
    /// it.
    /// </summary>
    public AppDirectoryInfo(DirectoryInfo info, string current)
    {
        m_current = current;
        m_info = info;
    }

    public DirectoryInfo Info
    {
        get
        {
            return m_info;
        }
    }

    /// <summary>
    /// バックアップ対象から除外する.
    /// </summary>
    void clearBackup()
    {
        // Trailing separators are stripped from both paths so the equality tests below compare
        // like with like.
        string dir_path = FullName;
        char end_marker = dir_path[dir_path.Length - 1];
        if (end_marker == '/' || end_marker == '\\')
        {
            dir_path = dir_path.Substring(0, dir_path.Length - 1);
        }

        // Separators are normalised to the platform's own before comparing with parent FullName values.
        string cur_path = m_current.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
        end_marker = cur_path[cur_path.Length - 1];
        if (end_marker == '/' || end_marker == '\\')
        {
            cur_path = cur_path.Substring(0, cur_path.Length - 1);
        }

        // The directory itself is always flagged; if it is the root, nothing above it is touched.
        AppPath.SetNoBackupFlag(dir_path);
        if (cur_path == dir_path)
        {
            return;
        }

        // Flags each ancestor, starting at the immediate parent and stopping before the root, so
        // the root itself is not flagged here. If the root never appears among the ancestors, the
        // loop climbs until Parent is null.
        for (DirectoryInfo parent = Info.Parent; parent != null && cur_path != parent.FullName; parent = parent.Parent)
        {
            AppPath.SetNoBackupFlag(parent.FullName);
        }
    }

    /// <summary>
    /// Exists.
    /// </summary>
    public bool Exists
    {
        get
        {
            return m_info.Exists;
        }
    }

    /// <summary>
    /// Name.
    /// </summary>
    public string Name
    {
        get
        {
            return m_info.Name;
        }
    }

    /// <summary>
    /// FullName.
    /// </summary>
    public string FullName
    {
        get
        {
            return m_info.FullName;
        }
    }

    /// <summary>
    /// Parent.
    /// </summary>
    public AppDirectoryInfo Parent
    {
        get
        {
            DirectoryInfo parent = m_info.Parent;
            return parent != null ? new AppDirectoryInfo(parent, m_current) : null;
        }
    }

    /// <summary>
    /// 初期化する.
    /// </summary>
    public bool Create()
    {
        try
        {
            // An existing directory returns true without clearBackup, so only directories this
            // call creates get flagged. Any exception from creating or flagging is logged and
            // turned into false.
            if (Exists)
            {
                return true;
            }

            m_info.Create();
            clearBackup();
            return true;
        }
        catch ( System.Exception e )
        {
            App.Log("Create: " + e.ToString());
            return false;
        }
    }

    /// <summary>
    /// 子供のファイルシステムオブジェクトを生成して返す.
    /// </summary>
    public AppDirectoryInfo CreateSubdirectory( string path )
    {
        // Unlike Create, exceptions here reach the caller. The child shares this root, so
        // intermediate directories created below it are flagged too.
        DirectoryInfo dirInfo = m_info.CreateSubdirectory(path);
        if( dirInfo == null )
        {
            return null;
        }
        AppDirectoryInfo ret = new AppDirectoryInfo( dirInfo, m_current );
        ret.clearBackup();
        return ret;
    }

    /// <summary>
    /// 削除する.
    /// </summary>
    public void Delete()
    {
        // Deletes without touching backup flags.
        m_info.Delete();
    }

    /// <summary>
    /// 再帰的に削除する.
    /// </summary>
    public void Delete( bool recursive )
    {
        m_info.Delete( recursive );
    }

    /// <summary>
    /// ディレクトリリストを返す.
    /// </summary>
    public AppDirectoryInfo[] GetDirectories()
    {
        return getDirectories( m_info.GetDirectories() );
    }

    /// <summary>
    /// ディレクトリリストを返す.
    /// </summary>
    public AppDirectoryInfo[] GetDirectories( string searchPattern )
    {
        return getDirectories( m_info.GetDirectories( searchPattern ) );
    }

    AppDirectoryInfo[] getDirectories( DirectoryInfo[] dirs )
    {
        // A null array yields null. Null elements stay null at the same index, so the result keeps
        // the input's length.
        if ( dirs == null )
        {
            return null;
        }

        int length = dirs.Length;
        AppDirectoryInfo[] app_dirs = new AppDirectoryInfo[ length ];

        for ( int i = 0; i < length; ++i )
        {
            if ( dirs[i] == null )
            {
                continue;
            }
            app_dirs[i] = new AppDirectoryInfo( dirs[i], m_current );
        }

        return app_dirs;
    }

    /// <summary>
    /// ファイルリストを返す.
    /// </summary>
    public AppFileInfo[] GetFiles()
    {
        return getFiles( m_info.GetFiles() );
    }

    /// <summary>
    /// ファイルリストを返す.
    /// </summary>
    public AppFileInfo[] GetFiles( string searchPattern )
    {
        return getFiles( m_info.GetFiles( searchPattern ) );
    }

    /// <summary>
    /// Same mapping as getDirectories, wrapping each FileInfo in AppFileInfo with this root.
    /// </summary>
    AppFileInfo[] getFiles( FileInfo[] files )
    {
        if ( files == null )
        {
            return null;
        }

        int length = files.Length;
        AppFileInfo[] app_files = new AppFileInfo[ length ];

        for ( int i = 0; i < length; ++i )
        {
            if ( files[i] == null )
            {
                continue;
            }
            app_files[i] = new AppFileInfo( files[i], m_current );
        }

        return app_files;
    }

    /// <summary>
    /// 移動する.
    /// </summary>
    public void MoveTo( string destDirName )
    {
        // clearBackup reads Info and FullName after the move, so it flags whatever path m_info
        // reports once MoveTo returns.
        m_info.MoveTo( destDirName );
        clearBackup();
    }
}
