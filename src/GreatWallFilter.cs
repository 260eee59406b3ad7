/*
 * Holds a list of blocked words and a list of exempt words, both loaded from text files, and tests
 * or masks strings against the blocked list. InitConfig loads the exempt list first and then adds
 * each blocked word not found in it. CheckHasFilterWord and ReplaceFilterWord have no effect until
 * InitConfig has run. A file missing from the storage folder is first copied from the app
 * package's AssetBundle/string folder. Unload, which also runs on destroy, drops both lists.
 */
using System;
using System.IO;
using UnityEngine;
using System.Collections.Generic;

public class GreatWallFilter : MonoSingleton<GreatWallFilter>
{
    public const string FilterFileName = "wordfilter.bin";
    public const string FilterOutFileName = "wordfilterout.bin";

    /// <summary>
    /// Folder, resolved through AppFileInfo, where both word files are kept after the first copy.
    /// </summary>
    private readonly string StoragePath = "Asset/resource/string";
    private List<string> listWordFilters;
    private List<string> listWordFiltersOut;
    private string replaceStr = "***";

    private string strStreamingPath
    {
        get
        {
            return "jar:file://" + UnityEngine.Application.dataPath + "!/assets/AssetBundle/string/";
        }
    }

    public void InitConfig()
    {
        InitWordFilterOutConfig();
        if (listWordFilters == null)
        {
            listWordFilters = new List<string>();
        }
        AppFileInfo fileInfo = new AppFileInfo(Path.Combine(StoragePath, FilterFileName));
        AppDirectoryInfo directoryInfo = fileInfo.Directory;
        if (!directoryInfo.Exists)
        {
            directoryInfo.Create();
        }
        //指定从固定路径读取预设列表
        if (!fileInfo.Exists)
        {
            // WWW is polled in a tight loop, which blocks the calling thread until the download
            // ends; on error the blocked list stays empty.
            WWW www = new WWW(strStreamingPath + FilterFileName);
            while (!www.isDone) ;
            if (string.IsNullOrEmpty(www.error))
            {
                File.WriteAllBytes(fileInfo.FullName, www.bytes);
                // Rebuilt after writing so that the check below looks at the newly written file.
                fileInfo = new AppFileInfo(Path.Combine(StoragePath, FilterFileName));
            }
            else
            {
                App.Log("<color=yellow>FileNotFound:" + strStreamingPath + "wordfilter.bin</color>");
                return;
            }
        }

        if (fileInfo.Exists)
        {
            using (StreamReader sr = fileInfo.StreamReader)
            {
                // One word per line, kept only if it is not on the exempt list; reading stops at
                // end of file or at the first empty line, so lines after a blank line are not
                // loaded.
                string configTxt = sr.ReadLine();
                while (!string.IsNullOrEmpty(configTxt))
                {
                    if (!isInWordFiltersOut(configTxt))
                        listWordFilters.Add(configTxt);
                    configTxt = sr.ReadLine();
                }
            }
        }
    }

    private void InitWordFilterOutConfig()
    {
        if (listWordFiltersOut == null)
        {
            listWordFiltersOut = new List<string>();
        }
        AppFileInfo fileInfo = new AppFileInfo(Path.Combine(StoragePath, FilterOutFileName));
        AppDirectoryInfo directoryInfo = fileInfo.Directory;
        if (!directoryInfo.Exists)
        {
            directoryInfo.Create();
        }
        //指定从固定路径读取预设列表
        if (!fileInfo.Exists)
        {
            // Same copy step as in InitConfig; if it fails the exempt list stays empty and no
            // blocked word is exempted.
            WWW www = new WWW(strStreamingPath + FilterOutFileName);
            while (!www.isDone) ;
            if (string.IsNullOrEmpty(www.error))
            {
                File.WriteAllBytes(fileInfo.FullName, www.bytes);
                fileInfo = new AppFileInfo(Path.Combine(StoragePath, FilterOutFileName));
            }
            else
            {
                App.Log("<color=yellow>FileNotFound:" + strStreamingPath + "wordfilterout.bin</color>");
                return;
            }
        }

        if (fileInfo.Exists)
        {
            using (StreamReader sr = fileInfo.StreamReader)
            {
                string configTxt = sr.ReadLine();
                while (!string.IsNullOrEmpty(configTxt))
                {
                    listWordFiltersOut.Add(configTxt);
                    configTxt = sr.ReadLine();
                }
            }
        }
    }

    /// <summary>
    /// Exact, case-sensitive comparison, unlike the case-insensitive search used on input text.
    /// </summary>
    private bool isInWordFiltersOut(string filterTxt)
    {
        if (listWordFiltersOut == null || listWordFiltersOut.Count == 0)
            return false;
        int count = listWordFiltersOut.Count;
        for (int i = 0; i < count; i++)
        {
            if (listWordFiltersOut[i].Equals(filterTxt))
                return true;
        }
        return false;
    }

    public bool CheckHasFilterWord(string str)
    {
        if (listWordFilters == null || listWordFilters.Count == 0)
            return false;
        int count = listWordFilters.Count;
        for (int i = 0; i < count; i++)
        {
            // Returns true on the first blocked word found anywhere in str, ignoring case under
            // the current culture; with no list loaded it returns false.
            if (str.IndexOf(listWordFilters[i], StringComparison.CurrentCultureIgnoreCase) >= 0)
                return true;
        }
        return false;
    }

    public string ReplaceFilterWord(string str)
    {
        if (listWordFilters == null || listWordFilters.Count == 0)
            return str;
        int count = listWordFilters.Count;
        for (int i = 0; i < count; i++)
        {
            if (str.IndexOf(listWordFilters[i], StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                // Each occurrence is replaced regardless of case, matching the detection above.
                int idx = str.IndexOf(listWordFilters[i], StringComparison.CurrentCultureIgnoreCase);
                while (idx >= 0)
                {
                    // The search resumes just past the inserted "***", so masked text is not
                    // matched again: with "bad", "Bad bad" becomes "*** bad" and then "*** ***".
                    // Math.Min keeps the second Substring start within str.
                    str = str.Substring(0, idx) + replaceStr + str.Substring(Math.Min(str.Length, idx + listWordFilters[i].Length));
                    idx = str.IndexOf(listWordFilters[i], idx + replaceStr.Length, StringComparison.CurrentCultureIgnoreCase);
                }
            }
        }
        // Words are applied in list order, so an earlier replacement can break up a later word's
        // match.
        return str;
    }

    protected override void onDestroy()
    {
        Unload();
    }

    /// <summary>
    /// Afterwards CheckHasFilterWord returns false and ReplaceFilterWord returns its input
    /// unchanged until InitConfig runs again.
    /// </summary>
    public void Unload()
    {
        if (listWordFilters != null)
        {
            listWordFilters.Clear();
            listWordFilters = null;
        }
        if (listWordFiltersOut != null)
        {
            listWordFiltersOut.Clear();
            listWordFiltersOut = null;
        }
    }
}
