/*
 * Runs the performance download steps in a fixed order as coroutines built on
 * PerformanceDownloadFacade. All shows the loading indicator and starts the prefab path downloads.
 * It then steps through the SD character downloads and the master and asset master downloads in
 * turn, and finally calls the optional callback. BGM fetches only the master and the first BGM
 * entry and reports its cue sheet name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// @file PerformanceDownloadManager.cs
/// ingroup game
///
/// performance用ダウンロード順序管理
///

/// <summary>
/// class PerformanceDownloadManager
/// </summary>
public class PerformanceDownloadManager {
  PerformanceDownloadFacade m_download;
  PerformanceData m_data;
  string m_tagName;

  /// <summary>
  /// constructor
  /// </summary>
  public PerformanceDownloadManager(PerformanceData data_, string tagName_) {
    m_tagName = tagName_;
    m_data = data_;
    m_download = new PerformanceDownloadFacade(data_, tagName_);
  }

  /// <summary>
  /// すべてのリソースをダウンロード
  /// </summary>
  public IEnumerator All(System.Action finish_ = null) {
    AppLoading.On();
    var all = this.all();
    while (all.MoveNext()) { yield return all.Current; }

    // finish_ runs before the loading indicator is hidden.
    if (finish_ != null) {
      finish_();
    }

    AppLoading.Off();
    yield return true;
  }

  /// <summary>
  /// BGMをダウンロード.
  /// </summary>
  public IEnumerator BGM(System.Action<string> finish_) {
    // If GetMaster ends on an error, this method still goes on to check the asset data; if that
    // data is null, the callback is never called.
    var master = m_download.GetMaster();
    while (master.MoveNext()) { yield return master.Current; }

    var assetData = m_data.Asset.Asset;
    if (assetData == null) {
      App.Log("master asset not found.");
      yield break;
    }

    var cueSheetName = m_download.GetBGM(assetData);
    finish_(cueSheetName);

    yield return true;
  }

  /// <summary>
  /// すべてのリソースをダウンロード
  /// </summary>
  IEnumerator all() {
    // Prefab, アセットは最初にダウンロード
    m_download.GetPaths();

    var sdChr = m_download.GetSdChr();
    var flux = downloadAssets();
    while (sdChr.MoveNext()) { yield return sdChr.Current; }
    while (flux.MoveNext()) { yield return flux.Current; }
    yield return true;
  }

  /// <summary>
  /// マスタとアセットマスタのダウンロード
  /// </summary>
  IEnumerator downloadAssets() {
    var master = m_download.GetMaster();
    while (master.MoveNext()) { yield return master.Current; }

    var assetMaster = m_download.GetAssetMaster(m_data);
    while (assetMaster.MoveNext()) { yield return assetMaster.Current; }

    yield return true;
  }
}
