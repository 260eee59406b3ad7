/// <summary>
/// アセットディレクトリ
/// </summary>
public class AppAssetDir
{
    /// <summary>
    /// ディレクトリ名
    /// </summary>
    public string name;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="_name">ディレクトリ名</param>
    public AppAssetDir(string _name)
    {
        // Holds the directory name as given.
        name = _name;
    }
}
