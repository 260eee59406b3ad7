/*
 * Prepares and starts the chance staging for one event. Download queues the main prefab, the
 * main's own paths and the tutorial's resources under the tag name, and LoadString loads the
 * string categories. In creates the main UI and runs it. m_tipping is true from In until the
 * main's completion callback, which clears it before calling finish_. UnLoad releases the main, if
 * In created one, and always unloads the string categories.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// エチュードチャンス（余裕演出）の準備と開始
/// </summary>
public class EtudeChanceManager
{
    public const string PathMain = "Prefab/UI/EtudeMain/EtudeMain_Chance.prefab";

    /// <summary>
    /// 使用する固定文字列のカテゴリ
    /// </summary>
    public static FixedStringAppCategory.ID[] StringCategory = EtudeChanceMain.StringCategory;

    readonly int m_eventId;
    readonly string m_tagName;
    readonly EtudeChanceTutorialSub m_tutorial;
    EtudeChanceMain m_main;
    bool m_tipping;

    public EtudeChanceManager(int eventId_, string tagName_)
    {
        m_eventId = eventId_;
        m_tagName = tagName_;
        m_tutorial = new EtudeChanceTutorialSub(m_tagName);
    }

    /// <summary>
    /// ダウンロード
    /// </summary>
    public void Download()
    {
        var paths = new List<string>();
        paths.Add(PathMain);
        paths.AddRange(EtudeChanceMain.DownloadPaths());
        SysDownload.Download(paths.ToArray(), m_tagName);
        m_tutorial.DownloadResource();
    }

    /// <summary>
    /// 文字列読み込み
    /// </summary>
    public IEnumerator LoadString()
    {
        var loader = SysString.LoadCategory(StringCategory);
        // Passes on each step of the loader, so a caller's coroutine waits until the categories
        // are loaded.
        while (loader.MoveNext())
            yield return loader.Current;
    }

    /// <summary>
    /// アンロード
    /// </summary>
    public void UnLoad()
    {
        if (m_main != null)
        {
            m_main.Unload();
        }
        SysString.UnloadCategory(StringCategory);
    }

    /// <summary>
    /// チャンス演習中
    /// </summary>
    public bool IsTipping()
    {
        return m_tipping;
    }

    /// <summary>
    /// チャンス演習を開始し、終わったら finish_ を呼ぶ
    /// </summary>
    public void In(Action finish_)
    {
        m_tipping = true;
        m_main = AppUIManager.CreateInstance(PathMain, App.UI.Main, m_tagName).GetComponent<EtudeChanceMain>();
        m_main.In(m_eventId, m_tutorial, m_tagName, delegate
        {
            m_tipping = false;
            finish_();
        });
    }
}
