/*
 * Runs the short startup download. It waits for the connecting indicator to clear and fetches
 * network config if none is stored. It then requests info config and the version resource, and
 * shows a store dialog when a newer app version is flagged. Otherwise it checks the asset
 * manifest, downloads fixed startup assets plus every Lua file in a Lua list, rebuilds the
 * resident assets and moves to the wait screen. Each step is installed on m_proc, and Update
 * drives m_proc every frame, so waits are done by polling or by stepping m_enumerator once per
 * frame.
 */
using UnityEngine;
using Comm.Api;

public class DownloadShort : MonoBehaviour
{
    private Procedure m_proc; // プロシージャ制御
    #region 通常情報取得
    /// <summary>
    /// Holds whichever coroutine is in progress, first manifestAsync and then localAssetAsync;
    /// manifestProc and localAssetProc step it and set it back to null when it ends.
    /// </summary>
    System.Collections.IEnumerator m_enumerator; // 非同期コルーチン
    #endregion 通常情報取得
    #region ダイアログ系
    /// <summary>
    /// Created on the first inVersionUp call and kept, so later calls reopen the same dialog
    /// instead of building another.
    /// </summary>
    private UIDialogSimple m_dialogVerup;
    #endregion ダイアログ系
    /// <summary>
    /// Becomes true at the end of Start, before any request or download has run, not when the
    /// download finishes.
    /// </summary>
    private bool m_isCompleted;

    public bool IsCompleted()
    {
        return m_isCompleted;
    }

    public DownloadShort()
    {
        this.m_proc = new Procedure();
        return;
    }

    /// <summary>
    /// Picks the first step. If a network config is already stored it goes straight to the
    /// info-config wait; otherwise it fetches network config first. Both steps wait for
    /// AppConnecting to turn off before sending anything.
    /// </summary>
    private void Start()
    {
        this.m_enumerator = null;
        if (Comm.ApiCommManager.Instance.DataStoreReader.IsNetworkConfigOk)
        {
            this.m_proc.FuncUpdate = new System.Action(this.infoConfigWait);
        }
        else
        {
            this.m_proc.FuncUpdate = new System.Action(this.networkConfigWait);
        }
        // The screen's Init ends here, so the scene manager is idle while the download runs and
        // AppSceneManager.JumpTop can restart it.
        m_isCompleted = true;
        return;
    }

    /// <summary>
    /// Runs the current step once per frame through m_proc.
    /// </summary>
    private void Update()
    {
        this.m_proc.Update();
        return;
    }

    /// <summary>
    /// Restarts the sequence at the info-config wait and drops any coroutine in progress; network
    /// config is not fetched again on this path.
    /// </summary>
    public void FromJumpTop()
    {
        this.m_enumerator = null;
        this.m_proc.FuncUpdate = new System.Action(this.infoConfigWait);
        return;
    }

    private void nextScene()
    {
        AppSceneManager.Next(AppScreen.ScreenType.DownloadShort_Wait);
        return;
    }

    /// <summary>
    /// Returns every frame while the connecting indicator is on, then clears m_proc.Func and calls
    /// infoConfig.
    /// </summary>
    private void infoConfigWait()
    {
        if (AppConnecting.IsOn)
        {
            return;
        }
        m_proc.Func = null;
        infoConfig();
    }


    /// <summary>
    /// Clears FuncUpdate before calling netwrokconfig, so this step stops running; only the request
    /// callback installs the next step.
    /// </summary>
    private void networkConfigWait()
    {
        if (AppConnecting.IsOn)
        {
            return;
        }
        this.m_proc.FuncUpdate = null;
        netwrokconfig();
    }

    /// <summary>
    /// Re-checks IsNetworkConfigOk. When a config is already stored, no request is sent: the
    /// info-config wait is installed directly and the connecting indicator is turned off.
    /// </summary>
    private void netwrokconfig()
    {
        // Set before both the request path and the direct path.
        Comm.ApiCommManager.Instance.RequestId2 = "0";

        if (false == Comm.ApiCommManager.Instance.DataStoreReader.IsNetworkConfigOk)
        {
            SysRequestNetWorkConfig.go(
                App.A3Channnel,
                delegate(enStatusCode statusCode)
                {
                    if (statusCode != enStatusCode.OK)
                    {
                    }
                    else
                    {
                        // Only an OK reply moves on, and it moves to the wait step rather than
                        // calling infoConfig directly.
                        m_proc.FuncUpdate = new System.Action(infoConfigWait);
                    }
                }
                );
        }
        else
        {
            m_proc.FuncUpdate = new System.Action(infoConfigWait);
            AppConnecting.Off();
        }

        return;
    }
    #region バージョンアップ確認へ
    /// <summary>
    /// Without a newer app version flagged, it requests info config and then the version resource;
    /// a non-OK code at either request opens the network error dialog and the chain stops there.
    /// When the stored apple_review_change_flag is 1, the whole chain runs again from infoConfig;
    /// any other value continues to downloadManifest. With a newer version flagged, only the update
    /// dialog is shown.
    /// </summary>
    private void infoConfig()
    {
        // バージョンアップ確認があるか判定
        if (Comm.ApiCommManager.Instance.DataStoreReader.ExistNewVerApp == false)
        {
            SysRequestInfo.Config(
             delegate(enStatusCode statusCode)
             {
                 if (statusCode != enStatusCode.OK)
                 {
                     DialogNetworkError.OpenTop(statusCode);
                 }
                 else
                 {
                     SysRequestVersion.GetVersionResource(
                          delegate(enStatusCode code)
                          {
                              if (code != enStatusCode.OK)
                              {
                                  DialogNetworkError.OpenTop(code);
                              }
                              else
                              {
                                  if (Comm.ApiCommManager.Instance.DataStoreReader.InfoConfig.body.apple_review_change_flag == 1)
                                  {
                                      infoConfig();
                                  }
                                  else
                                  { downloadManifest(); }

                                 
                              }
                          });
                 }
             }
             );
        }
        else
        {
            inVersionUp();
        }
    }

    private void inVersionUp()
    {
        // 文言取得
        string text;
        // The body text is fetched on every call but is only used when the dialog is first
        // created.
        text = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_VerupText01);

        if (m_dialogVerup == null)
        {
            // A one-button dialog whose button is labelled with the store string and calls
            // goStore; it sits on the overlay layer under the TagDynamic tag.
            m_dialogVerup = UIDialogManager.CreateSimple(
            UIDialog.Window.Middle,
            UIDialog.Icon.Caution,
            SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_VerupTitle01),
            text,
            UIDialog.Button.L_Po,
            null,
            null,
           SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Store), goStore,
            null,
            null,
            App.UI.Overlay,
            "TagDynamic");
        }

        m_dialogVerup.In();
    }

    /// <summary>
    /// The GameObject argument is ignored; the handler only jumps to the store.
    /// </summary>
    private void goStore(GameObject go)
    {
        Comm.ApiCommManager.Instance.Go2Store();
    }

    #endregion バージョンアップ確認へ

    #region 通常情報
    /// <summary>
    /// RequiredPlayerInfo is not treated as an error: it skips the low-frequency info and the crash
    /// report and goes straight to downloadManifest.
    /// </summary>
    private void infoBasic()
    {
        // 通常情報取得
        SysRequestInfo.Basic(
            delegate(enStatusCode statusCode)
            {
                switch (statusCode)
                {
                    case enStatusCode.OK:
                        infoLow();
                        break;
                    case enStatusCode.RequiredPlayerInfo:
                        downloadManifest();
                        break;
                    default:
                        DialogNetworkError.OpenTop(statusCode);
                        break;
                }
            }
        );
    }

    /// <summary>
    /// Only an OK reply continues to the crash report step.
    /// </summary>
    private void infoLow()
    {
        // 低頻度通常情報取得
        SysRequestInfo.Low(
            delegate(enStatusCode statusCode)
            {
                if (statusCode != enStatusCode.OK)
                {
                    DialogNetworkError.OpenTop(statusCode);
                }
                else
                {
                    // クラクチレポート送信
                    reportCrashreport();
                }
            }
        );
    }
    #endregion 通常情報

    #region アプリ情報取得/送信
    /// <summary>
    /// A stored error report is sent only when sending is enabled and player info is no longer
    /// required; if Read returns null the method falls through.
    /// </summary>
    private void reportCrashreport()
    {
        // スタック送る必要がない場合は通り抜ける
        if (AppErrorReportManager.IsSend && MonoSingleton<AppUser>.Instance.IsRequiredPlayerInfo == false)
        {
            string json = AppErrorReportManager.Read();
            if (json != null)
            {
                App.Log("Send ErrorReport: " + json);

                SysRequestReport.Crashreport(
                    delegate(enStatusCode statusCode)
                    {
                        if (statusCode != enStatusCode.OK)
                        {
                            downloadManifest();
                        }
                        else
                        {
                            // The stored report is deleted only after an OK reply, so a failed
                            // send leaves it stored; either reply continues to downloadManifest.
                            AppErrorReportManager.Delete();

                            downloadManifest();
                        }
                    },
                    json
                );

                // The callback already calls downloadManifest, so returning here keeps it from
                // running twice.
                return;        // 見送り
            }
        }

        downloadManifest();    // 通り抜け
    }
    #endregion アプリ情報取得/送信

    #region 常駐アセット
    /// <summary>
    /// With no saved ManifestVersion key, the version check is skipped.
    /// </summary>
    private void downloadManifest()
    {
        // available asset version.
        if (AppSaveDataManager.IsInt("ManifestVersion"))
        {
            int manifestVer = AppSaveDataManager.GetInt("ManifestVersion", 0);

            // A saved version below the server resource version removes the local manifest file,
            // if present, and the asset save data. For example, saved 3 against server 5 clears
            // both, while 5 against 5 keeps them.
            if (manifestVer < AppAssetManager.SeverResourseVersion)
            {
                string path = AppAssetManager.PathManifest;
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                    AppResourceManager.AssetManager.DeleteSaveData();
                }
                else
                {
                    AppResourceManager.AssetManager.DeleteSaveData();
                }
            }
        }

        // A valid manifest checksum reuses the manifest and checks only local assets. Otherwise
        // the manifest is downloaded first through manifestAsync, after which local assets are
        // always downloaded.
        if (AppResourceManager.AssetManager.IsManifestChecksum)
        {
            AppResourceManager.AssetManager.IsLocalOnly = false;

            // アセットのダウンロードが必要かの確認
            if (AppResourceManager.IsCacheClear || (AppResourceManager.AssetManager.IsDownloadLocalAsset == false))
            {
                // アセットのダウンロードが必要
                downloadLocalAsset();
            }
            else
            {
                // アセット更新確認までしたので次シーンへ遷移
                nextScene();
                m_proc.Func = null;
            }
        }
        else
        {
            m_enumerator = manifestAsync();
            m_proc.FuncUpdate = new System.Action(manifestProc);
        }
    }

    /// <summary>
    /// Advances the manifest coroutine one step per frame; when MoveNext returns false, it calls
    /// downloadLocalAsset on that same frame.
    /// </summary>
    private void manifestProc()
    {
        if (m_enumerator != null)
        {
            if (m_enumerator.MoveNext())
            {
                return;
            }
            m_enumerator = null;
        }

        downloadLocalAsset();
    }
    #endregion 常駐アセット

    #region マニフェスト
    /// <summary>
    /// Starts the manifest download and yields each frame while AppResourceManager reports a
    /// download in progress; the IsLocalOnly case adds one more frame.
    /// </summary>
    private System.Collections.IEnumerator manifestAsync()
    {
        AppResourceManager.AssetManager.DownloadManifest();
        while (AppResourceManager.IsDownload)
        {
            yield return null;
        }

        if (AppResourceManager.IsLocalOnly)
        {
            yield return null;
        }
    }

    #endregion マニフェスト

    #region ローカルアセット
    private void downloadLocalAsset()
    {
        downloadLocalAssetAysc();
    }

    /// <summary>
    /// Overwrites m_enumerator and the current step, so any coroutine still held there is dropped.
    /// </summary>
    private void downloadLocalAssetAysc()
    {
        m_enumerator = localAssetAsync();
        m_proc.FuncUpdate = new System.Action(localAssetProc);
    }

    /// <summary>
    /// Steps the local-asset coroutine once per frame until it ends.
    /// </summary>
    private void localAssetProc()
    {
        if (m_enumerator != null)
        {
            if (m_enumerator.MoveNext())
            {
                return;
            }
            m_enumerator = null;
        }

        // An open resource error dialog stops the sequence here: the local-asset flag stays unset
        // and the scene does not advance. Otherwise the flag is set, which lets downloadManifest
        // skip this download later, and the next scene is requested.
        if (DialogResourceError.IsActive == false)
        {
            AppResourceManager.AssetManager.IsDownloadLocalAsset = true;
            nextScene();
            m_proc.Func = null;
        }
        else
        {
            m_proc.Func = null;
        }
    }

    /// <summary>
    /// Downloads the startup prefabs, string database, word filter and Lua list, then every file
    /// named in that list, then loads each Lua file in turn. Unless a resource error dialog is
    /// open, it then tears down and rebuilds the resident assets behind the loading indicator.
    /// </summary>
    private System.Collections.IEnumerator localAssetAsync()
    {
        string[] pathTable = 
        {
            "prefab/effect/cmn/eff_flick.prefab",         // CommonSystem 初期化でロード(タップ時画面表示)
            "prefab/effect/cmn/eff_tap.prefab",           // CommonSystem 初期化でロード(スライド時画面表示)
            "prefab/ui/dialog/DialogBase_S_Error.prefab",  // UIDialog 初期化でロード(起動時エラー画面)
            "prefab/ui/dialog/dialogtitle_icon.prefab",    // UIDialog 初期化でロード(起動時エラー画面)
            "prefab/ui/dialog/dialogconts_text.prefab",    // UIDialog 初期化でロード(起動時エラー画面)
            "Prefab/UI/Dialog/DialogBtnS_Mi.prefab",      // UIDialog 初期化でロード(起動時エラー画面)
            "Prefab/UI/Dialog/DialogBtnS_Ne_Po.prefab",   // UIDialog 初期化でロード(起動時エラー画面)
            "Prefab/UI/Dialog/DialogBtnS_Po.prefab",      // UIDialog 初期化でロード(再生エラー画面)
            "Prefab/UI/Dialog/DialogBtnL_Po.prefab",      // UIDialog 初期化でロード(再生エラー画面)
            "Prefab/UI/Dialog/DialogBase_M.prefab",        // UIDialog 初期化でロード
            "Prefab/UI/Dialog/DialogContM_Text.prefab",    // UIDialog 初期化でロード
            "Prefab/UI/Dialog/DialogBtnS_Mi_Po.prefab",   // UIDialog 初期化でロード(起動時エラー画面)
            "Prefab/UI/Dialog/Loading.prefab",            // AppLoading
            "Prefab/UI/Dialog/Connecting.prefab",         // AppConnecting
            "Prefab/UI/Dialog/Collider.prefab",           // UIDialog
            "Prefab/UI/Dialog/Download_Middle.prefab",    // UIDialogDownload
			"String/strings.sqlite3",                     // StringManager
            "String/wordfilter.bin",                      // WordFilter(緯度テキスト送信チェック用)
            "Lua/List"+ LuaAsset.LuaExtension,             // Lua対象ファイル一覧

        };




        int count = pathTable.Length;

        for (int i = 0; i < count; i++)
        {
            AppSceneDownloadShortTop.Download(pathTable[i]);
        }
        AppResourceManager.DownloadCacheClear("DownloadShortTop");

        // All queued downloads must finish before the Lua list is read, because the list file is
        // one of them.
        while (AppResourceManager.IsDownload) { yield return null; }


        string lua = "Lua/List" + LuaAsset.LuaExtension;

        // Luaファイル一覧
        XLua.LuaTable file = LuaSys.Instance.GetLuaTable(lua,null,lua);

        // Luaの類除きファイルはダウンロードする
        file.ForEach<int, string>((k, v) =>
        {
            // Each value in the Lua list table is a path, queued for download like the fixed
            // table.
            App.Log("download lua: " + v);
            AppSceneDownloadShortTop.Download(v);
        });

        while (AppResourceManager.IsDownload) { yield return null; }

        // 並列ロードでダウンロードが終わってしまうので直列ロードしてLuaを読み込む
        file.ForEach<int, string>((k, v) =>
        {
            App.Log("load lua: " + v);
            // Loading starts only after the wait above and runs one file at a time, so every
            // listed file is present before it is read.
            LuaSys.Instance.GetLuaTable(v, null, v);
        });


        // With a resource error dialog open, the coroutine ends before the loading indicator is
        // turned on, so nothing is left to turn off.
        if (DialogResourceError.IsActive == false)
        {
            App.Log("常駐アセットの作り直し：Start");
            AppLoading.On();
            // 常駐アセットの削除
            MonoSingleton<AppSceneManager>.Instance.DeleteSingletonAsset();
            // すべてのアセットを解放する
            AppResourceManager.AssetManager.ReleaseAll();
            // タグで管理しているものをすべて解放する
            AppTagManager.ReleaseTags("TagSingleton");
            PrideRia.FixedStringManager.Instance.Unload();
            MonoSingleton<GreatWallFilter>.Instance.Unload();


            // The cache is cleared only after every asset and tag is released, and before the
            // string database is reloaded.
            if (AppResourceManager.IsCacheClear)
            {
                AppResourceManager.CacheClear("DownloadShortTop");
                App.Log("キャッシュクリア");
            }

            PrideRia.FixedStringManager.Instance.LoadDB();
            AppSceneManager.CreateStaticString();

            MonoSingleton<GreatWallFilter>.Instance.InitConfig();
        }
        else
        {
            yield break;
        }

        // The static strings are polled until ready; singleton assets are recreated only after
        // that.
        while (AppSceneManager.IsStaticString == false) { yield return null; }

        // 常駐アセットの生成
        MonoSingleton<AppSceneManager>.Instance.CreateSingletonAsset();

        App.Log("常駐アセットの作り直し：End");

        // Yielding the unload operation waits for unused assets to be freed before the loading
        // indicator is hidden.
        yield return Resources.UnloadUnusedAssets();

        AppLoading.Off();
    }
    #endregion
}
