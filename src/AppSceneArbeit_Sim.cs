/// <summary>
/// "アルバイト"シーンの管理クラス
/// </summary>
public partial class AppSceneArbeit : AppScene<AppSceneArbeit>, IAppScene
{
    /// <summary>
    /// Starts the main screen by calling Main.onStart.
    /// </summary>
    public void UpdateStart()
    {
        Main.onStart();
    }
}
