using UnityEngine;

/// <summary>
/// AppPathクラス
/// 取り扱いファイルパスユーティリティ
/// データ参照はこのクラスを通して行う
/// </summary>
public static class AppPath
{
    /// <summary>
    /// Type enum
    /// </summary>
    public enum Type
    {
        /// <summary>
        /// Each member needs a case in GetPath; a member without one gets no base directory.
        /// </summary>
        Root = 0,
        Local,
        Private,
        Cache,
        Streaming,
    }

    /// <summary>
    /// アプリケーションフォルダ
    /// </summary>
    public const string AppDictionaryName = "BelteTorA3";

    /// <summary>
    /// root path
    /// </summary>
    public readonly static string Root = Application.dataPath + "/";

    /// <summary>
    /// local path
    /// </summary>
    public readonly static string Local = Application.streamingAssetsPath + "/";

    /// <summary>
    /// local streaming Path
    /// </summary>
    public readonly static string Streaming = Application.dataPath + "!assets/AssetBundle/";

    /// <summary>
    /// private path
    /// </summary>
    public readonly static string Private = PluginManager.GetFileDir() + "/" + AppDictionaryName + "/";

    /// <summary>
    /// cache path
    /// </summary>
    public readonly static string Cache = PluginManager.GetCacheDir() + "/" + AppDictionaryName + "/";

    /// <summary>
    /// SetNoBackupFlag
    /// </summary>
    /// <param name="path">ターゲットパス</param>
    public static void SetNoBackupFlag(string path)
    {
    }

    /// <summary>
    /// PathのGet
    /// </summary>
    /// <param name="type">取り扱いパスの種類</param>
    /// <returns>有効パス</returns>
    public static string GetPath(Type type)
    {
        // The base paths are static fields computed once when the class is first used; Private and
        // Cache need PluginManager to answer by then.
        switch (type)
        {
            case Type.Root:
                return Root;
            case Type.Local:
                return Local;
            case Type.Private:
                return Private;
            case Type.Cache:
                return Cache;
            case Type.Streaming:
                return Streaming;
        }
        return string.Empty;
    }

    /// <summary>
    /// 指定パスをプラットフォーム照合のパスとして取得
    /// </summary>
    /// <param name="path">取得したいパス（拡張子など）</param>
    /// <param name="type">取り扱いパスの種類</param>
    /// <returns>取得したいパス</returns>
    public static string GetPath(string path, Type type)
    {
        // No separator is inserted, so path is relative and must not begin with "/".
        return GetPath(type) + path;
    }

    /// <summary>
    /// ファイルの存在確認
    /// </summary>
    /// <param name="path">ファイルパス</param>
    /// <param name="type">取り扱いパスの種類</param>
    /// <returns>存在有無</returns>
    public static bool Exists(string path, Type type)
    {
        return System.IO.File.Exists(GetPath(path, type));
    }

    /// <summary>
    /// Root のファイルの存在確認
    /// </summary>
    /// <param name="path">ファイルパス</param>
    /// <returns>存在有無</returns>
    public static bool ExistsRoot(string path)
    {
        return AppPath.Exists(path, AppPath.Type.Root);
    }

    /// <summary>
    /// Local のファイルの存在確認
    /// </summary>
    /// <param name="path">ファイルパス</param>
    /// <returns>存在有無</returns>
    public static bool ExistsLocal(string path)
    {
        return AppPath.Exists(path, AppPath.Type.Local);
    }

    /// <summary>
    /// Private のファイルの存在確認
    /// </summary>
    /// <param name="path">ファイルパス</param>
    /// <returns>存在有無</returns>
    public static bool ExistsPrivate(string path)
    {
        return AppPath.Exists(path, AppPath.Type.Private);
    }

    /// <summary>
    /// Cache のファイルの存在確認
    /// </summary>
    /// <param name="path">ファイルパス</param>
    /// <returns>存在有無</returns>
    public static bool ExistsCache(string path)
    {
        return AppPath.Exists(path, AppPath.Type.Cache);
    }

    /// <summary>
    /// ディレクトリ作成
    /// </summary>
    /// <param name="path">作成ディレクトリパス</param>
    /// <param name="type">取り扱いパスの種類</param>
    /// <returns>エラー有無 true = 正常終了</returns>
    public static bool CreateDirectory(string path, Type type)
    {
        // Exists tests for a file, so an existing directory falls through to
        // Directory.CreateDirectory, which returns without error when the directory is already
        // there.
        if (AppPath.Exists(path, type))
        {
            return true;
        }
        else
        {
            try
            {
                System.IO.Directory.CreateDirectory(AppPath.GetPath(path, type));
                return true;
            }
            catch (System.Exception)
            {
                // Any failure is reported as false instead of being thrown.
                return false;
            }
        }
    }
}
