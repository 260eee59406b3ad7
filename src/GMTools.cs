/*
 * Static helpers that open and close a single GMToolPanel instance and load the infobasic data
 * file. ShowGMTools creates the panel from a Resources prefab only when none exists and the
 * WebView object is found. It caches the panel's GMToolPanel component so that ShowResult can pass
 * completion back to it. GetStreamFromFiles reads the whole version-specific file into a
 * MemoryStream.
 */
using UnityEngine;
using System.IO;

public class GMTools
{
    private static readonly string objWebViewPath = "App/UIRoot/UIPanel_WebView";
    private static readonly string objGMToolPanelPath = "Asset/prefab/ui/ExtraFunc/GMToolPanel";
    public static string AppDataPath = string.Empty;
    public static string InfoBasicName = "infobasic";
    private static GameObject objGMToolPanel;
    private static GMToolPanel panel;

    // GMTools窗口
    public static void ShowGMTools()
    {
        // Points AppDataPath at the doc/ folder beside Assets, so "C:/Proj/Assets" gives
        // "C:/Proj/doc/"; this runs on every call, even when the panel already exists.
        AppDataPath = Application.dataPath;
        AppDataPath = AppDataPath.Replace("Assets", "doc/");
        if (objGMToolPanel == null)
        {
            // 找到全局的WebView
            GameObject webView = GameObject.Find(objWebViewPath);
            // 找资源
            UnityEngine.Object res = Resources.Load(objGMToolPanelPath);
            // Nothing is created if either the WebView object or the prefab is missing, which
            // leaves objGMToolPanel null so a later call tries again.
            if (webView != null && res != null)
            {
                // 实例化界面
                objGMToolPanel = GameObject.Instantiate(res) as GameObject;
                if (objGMToolPanel != null)
                {
                    // 将界面附在WebView的下面
                    objGMToolPanel.transform.parent = webView.transform;
                    // Setting transform.parent keeps the world scale, so the local scale is reset
                    // to 1 under the WebView.
                    objGMToolPanel.transform.localScale = new Vector3(1, 1, 1);

                    // 查找组件GMToolPanel
                    panel = objGMToolPanel.GetComponent<GMToolPanel>();
                }
            }
        }
    }

    // GMTools显示生成InfoBasic结果
    public static void ShowResult()
    {
        // Does nothing when no panel has been created; otherwise it lets the panel's queue advance
        // on its next Update.
        if (panel != null)
            panel.showResult();
    }

    // 离开GMTools界面
    public static void CloseGMTools()
    {
        if (objGMToolPanel != null)
        {
            GameObject.Destroy(objGMToolPanel);
            // Nulling the field lets ShowGMTools build a new panel next time.
            objGMToolPanel = null;
        }
    }

    public static void SaveStreamToFiles(MemoryStream stream)
    {
    }

    public static MemoryStream GetStreamFromFiles()
    {
        string fileName;
        // A null or 0 master version selects infobasic.bin; otherwise the version is appended, so
        // master 12 reads infobasic_12.bin.
        if (Comm.ApiCommManager.Instance.DataStoreReader.VersionResource.body.master == null ||
            Comm.ApiCommManager.Instance.DataStoreReader.VersionResource.body.master == 0)
        {
            fileName = AppAssetManager.PathPrivate + "resource/string/infobasic.bin";
        }
        else
        {
            fileName = AppAssetManager.PathPrivate + "resource/string/infobasic_" + Comm.ApiCommManager.Instance.DataStoreReader.VersionResource.body.master + ".bin";
        }

        App.Log("basicPath：   " + fileName);
        // Returns null when the file is missing, so callers must check for it.
        if (!File.Exists(fileName))
            return null;
        using (FileStream fs = new FileStream(fileName, FileMode.Open))
        {
            // The whole file is read into memory and wrapped in a MemoryStream at position 0, so
            // the stream stays usable after the file is closed.
            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, buffer.Length);
            fs.Close();
            MemoryStream stream = new MemoryStream(buffer);
            return stream;
        }
    }
}
