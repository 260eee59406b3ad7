/*
 * Download progress screen shown in the system UI layer. DownloadAsset queues its prefab under a
 * tag, and Create instantiates it. Turning the screen on or off switches the screen collider on or
 * off.
 */
using UnityEngine;

/// <summary>
/// ロビーでバナーが出た時にだけ出る
/// </summary>
public class DownloadProgressShort : DownloadProgress
{
    public const string MainPath = "Prefab/UI/Dialog/Download_Middle.prefab";

    /// <summary>
    /// ダウンロード
    /// </summary>
    public static void DownloadAsset(string tagName)
    {
        AppResourceManager.Download(MainPath, tagName);
    }

    /// <summary>
    /// Prefabをロードして、スクリプトを返す
    /// </summary>
    /// <param name="tagName"></param>
    /// <returns></returns>
    public static DownloadProgressShort Create(string tagName)
    {
        // Created in the System UI layer, whereas the long download screen is created in Main.
        var main = AppUIManager.CreateInstance(MainPath, App.UI.System, tagName);
        var self = main.GetComponent<DownloadProgressShort>();
        return self;
    }

    /// <summary>
    /// オンにする
    /// </summary>
    protected override void on()
    {
        AppScreenCollider.On();
    }

    /// <summary>
    /// オフにする
    /// </summary>
    protected override void off()
    {
        AppScreenCollider.Off(1);
    }
}
