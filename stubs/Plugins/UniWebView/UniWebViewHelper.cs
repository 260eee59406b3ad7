// Stand-in for UniWebView's helper: the screen size in the web view's points (one point a pixel here) and the address of a file under StreamingAssets.
using System.IO;
using UnityEngine;

public class UniWebViewHelper
{
    public static int screenScale { get { return 1; } }

    public static int screenWidth { get { return Screen.width / screenScale; } }

    public static int screenHeight { get { return Screen.height / screenScale; } }

    public static string streamingAssetURLForPath(string path)
    {
        return "file://" + Path.Combine(Application.streamingAssetsPath, path);
    }
}
