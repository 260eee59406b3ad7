/*
 * Queues and sequences the downloads a performance needs, all under one tag name given to
 * AppResourceManager. The outer class starts downloads of the master, the BGM, the SD character
 * images and the prefab paths, and exposes coroutines that callers step with MoveNext.
 * DownloadAssetMaster first queues every place-list path into its own DownloadRequest and waits
 * for them. It then loads each flux index asset by type and queues the files that asset lists into
 * the static DownloadAssetBase.Manage request, which it then waits on. DownloadRequest.Check polls
 * a request list until it is empty or a finished request reports an error.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// @file PerformanceDownloadFacade.cs
/// ingroup game
///
/// PerformancePlayer用ダウンロード順序管理
///

/// <summary>
/// class PerformanceDownloadFacade
/// </summary>
public class PerformanceDownloadFacade {
  /// <summary>
  /// Tag passed with every download this class starts, and handed on to the nested downloaders.
  /// </summary>
  private string m_tagName;
  private PerformanceData m_data;

  /// <summary>
  /// constructor
  /// </summary>
  public PerformanceDownloadFacade(PerformanceData data_, string tagName_) {
    m_tagName = tagName_;
    m_data = data_;
  }

  /// <summary>
  /// マスタのダウンロード
  /// </summary>
  public IEnumerator GetMaster() {
    // Polls the request once per frame until done, then loads the master from it. If the request
    // failed, it stops without loading and without the final true.
    string sheetPath = m_data.GetPathMaster();
    AppResourceManager.Request request = download(sheetPath);
    while (request.IsDone == false) {
      yield return false;
    }
    if (request.IsError) { yield break; }

    m_data.LoadAsset();

    yield return true;
  }

  /// <summary>
  /// BGMをダウンロードし、(ダウンロード完了後)cueSheet名を返す.
  /// </summary>
  public string GetBGM(PerformanceDownloadScriptableObject assetData_) {
    // Null asset data gives an empty name and starts no download.
    if (assetData_ == null) {
      return string.Empty;
    }

    int typeLen = assetData_.bgmList.Length;
    // The loop returns on its first pass, so only bgmList[0] is downloaded and its cue sheet name
    // returned; an empty list falls through to string.Empty. The downloads are started here but
    // not awaited.
    for (int typeIdx = 0; typeIdx < typeLen; typeIdx++) {
      downloadSound(assetData_.bgmList[typeIdx].downloadPath, assetData_.bgmList[typeIdx].streaming);
      return assetData_.bgmList[typeIdx].cueSheetName;
    }

    return string.Empty;
  }

  /// <summary>
  /// SD絵のダウンロード
  /// </summary>
  public IEnumerator GetSdChr() {
    int[] ids = m_data.Unit.GetCardIds();
    // A frame is yielded after the first id and then after every 10th: with 25 ids it yields after
    // indices 0, 10 and 20, then true. Downloads are started but never awaited here.
    int num = 10;
    int len = ids.Length;
    for (int i = 0; i < len; ++i) {
      download(SysPath.GetSdChr(ids[i]));

      if (i % num == 0) {
        yield return null;
      }
    }
    yield return true;
  }

  /// <summary>
  /// マスター以外のURL取得
  /// </summary>
  public void GetPaths() {
    getPaths(m_data.PrefabPaths);
  }

  /// <summary>
  /// Starts downloads of all given paths under this tag; nothing here waits for them to finish.
  /// </summary>
  public void getPaths(string[] paths_) {
    SysDownload.Download(paths_, m_tagName);
  }

  /// <summary>
  /// アセットマスターデータの取得
  /// </summary>
  public IEnumerator GetAssetMaster(PerformanceData data_) {
    // Runs the nested downloader to its end, passing each value it yields through to the caller
    // frame by frame.
    var req = new DownloadAssetMaster(data_, m_data.Unit.GetCharaIds(), m_tagName);
    var content = req.GetResource();
    while (content.MoveNext()) {
      yield return content.Current;
    }
  }

  private AppResourceManager.Request download(string path_, System.Action<string> del_ = null) {
    return AppResourceManager.Download(path_, m_tagName, del_);
  }

  /// <summary>
  /// No folder prefix is added here, unlike DownloadAssetSound, which puts "Sound/" in front of the
  /// sheet name.
  /// </summary>
  private void downloadSound(string path_, bool streaming_) {
    download(path_ + ".acb");
    if (streaming_) {
      download(path_ + ".awb");
    }
  }

  /// <summary>
  /// class DownloadAssetMaster
  /// </summary>
  public class DownloadAssetMaster : DownloadBase {
    PerformanceData m_data;
    int[] m_charaIds;

    /// <summary>
    /// constructor
    /// </summary>
    public DownloadAssetMaster(PerformanceData data_, int[] charaIds_, string tagName_) : base(tagName_) {
      m_data = data_;
      m_charaIds = charaIds_;
    }

    /// <summary>
    /// GetResource
    /// </summary>
    public IEnumerator GetResource() {
      // Both iterators are created up front, but an iterator body runs only when stepped, so the
      // flux downloads start only after the sheet place phase ends, and an error there skips them
      // entirely.
      var sheetPlace = downloadSheetPlace();
      var fileFlux = downloadFileFlux();

      while (sheetPlace.MoveNext()) { yield return sheetPlace.Current; }
      if (m_request.IsError) { yield break; }
      while (fileFlux.MoveNext()) { yield return fileFlux.Current; }
      yield return true;
    }

    /// <summary>
    /// downloadSheetPlace
    /// </summary>
    private IEnumerator downloadSheetPlace() {
      // Queues every data path of each place kind into m_request, yielding one frame per place
      // kind, then waits for all of them through Check.
      var assetData = m_data.Asset.Asset;
      int len = assetData.placeList.Length;
      for (int i = 0; i < len; ++i) {
        var placeKind = assetData.placeList[i];
        int dataLen = placeKind.dataList.Length;
        for (int ii = 0; ii < dataLen; ++ii) {
          m_request.Download(placeKind.dataList[ii].resourcePath, m_tagName);
        }
        yield return null;
      }

      // Check resets IsError at its start and empties the request list when it ends.
      var fileLoad = m_request.Check(
        () => {
          App.Log("#### fileload finish ###");
        }
      );
      while (fileLoad.MoveNext()) { yield return fileLoad.Current; }
      // On error this stops without the final true. GetResource then stops before the flux
      // downloads.
      if (m_request.IsError) { yield break; }

      yield return true;
    }

    /// <summary>
    /// downloadFileFlux
    /// </summary>
    private IEnumerator downloadFileFlux() {
      var dataList = m_data.Asset.All;
      // Keys are copied to a list so they can be walked by index. One frame is yielded per entry,
      // and every load goes into the static Manage request, which is then awaited.
      var keys = new List<PerformanceDownloadType>(dataList.Keys);
      int keyCnt = keys.Count;
      for (int i = 0; i < keyCnt; ++i) {
        var type = keys[i];
        var typeData = dataList[type];
        int typeLen = typeData.Count;
        for (int ii = 0; ii < typeLen; ++ii) {
          getResourceFlux(type, typeData[ii].resourcePath, m_charaIds);
          yield return false;
        }
      }

      var dataLoad = DownloadAssetBase.Manage.Check(
        () => {
          App.Log("#### dataLoad finish ###");
        }
      );
      while (dataLoad.MoveNext()) { yield return dataLoad.Current; }
      // No final true is yielded here; GetResource yields its own true afterwards.
      if (DownloadAssetBase.Manage.IsError) { yield break; }
    }

    /// <summary>
    /// getResourceFlux
    /// </summary>
    private void getResourceFlux(PerformanceDownloadType type_, string path_, int[] charaIds_) {
      // Picks the loader by type; any other type is ignored and starts no download. Voice loaders
      // also receive the character ids that fill in their cue sheet names.
      DownloadAssetBase assetBase = null;
      if (type_ == PerformanceDownloadType.FluxMessageInfoFile) {
        assetBase = new AssetMessageInfo();
      }
      else if (type_ == PerformanceDownloadType.FluxEmoIconFile) {
        assetBase = new AssetEmoIcon();
      }
      else if (type_ == PerformanceDownloadType.FluxShowLabelInfoFile) {
        assetBase = new AssetShowLabel();
      }
      else if (type_ == PerformanceDownloadType.FluxSoundFile) {
        assetBase = new AssetSound();
      }
      else if (type_ == PerformanceDownloadType.FluxVoiceFile) {
        assetBase = new AssetVoice().Set(charaIds_);
      }
      else {
        return;
      }
      assetBase.Download(path_, m_tagName);
    }
  }

  /// <summary>
  /// class DownloadBase
  /// </summary>
  public class DownloadBase {
    /// <summary>
    /// Each downloader gets its own fresh DownloadRequest, so place-list requests are not shared
    /// between instances.
    /// </summary>
    protected string m_tagName;
    protected DownloadRequest m_request;

    /// <summary>
    /// constructor
    /// </summary>
    public DownloadBase(string tagName_) {
      m_tagName = tagName_;
      m_request = new DownloadRequest();
    }
  }

  /// <summary>
  /// class DownloadRequest
  /// </summary>
  public class DownloadRequest {
    /// <summary>
    /// Pending requests; entries are removed as they finish and the list is cleared when Check
    /// ends.
    /// </summary>
    List<AppResourceManager.Request> m_requestList;
    /// <summary>
    /// Set by Check when a finished request reports an error.
    /// </summary>
    bool isError;

    /// <summary>
    /// constructor
    /// </summary>
    public DownloadRequest() {
      m_requestList = new List<AppResourceManager.Request>();
      isError = false;
    }

    /// <summary>
    /// IsError
    /// </summary>
    public bool IsError {
      get { return isError; }
    }

    /// <summary>
    /// Download
    /// </summary>
    public void Download(string path_, string tagName_) {
      m_requestList.Add(AppResourceManager.Download(path_, tagName_, null));
    }

    /// <summary>
    /// Add
    /// </summary>
    public void Add(AppResourceManager.Request reqest_) {
      m_requestList.Add(reqest_);
    }

    /// <summary>
    /// Add
    /// </summary>
    public void Add(AppResourceManager.Request[] reqests_) {
      // A null or empty array adds nothing.
      if (reqests_ == null) { return; }
      if (reqests_.Length < 1) { return; }
      int len = reqests_.Length;
      for (int i = 0; i < len; ++i) {
        Add(reqests_[i]);
      }
    }

    /// <summary>
    /// Check
    /// </summary>
    public IEnumerator Check(System.Action finish_) {
      // Each pass scans from the front and skips unfinished requests. At the first finished one it
      // either records an error and stops, or removes it (null entries too) and starts a new pass,
      // so only one entry leaves per pass. A frame is yielded every 15 passes; with 30 requests
      // that are all done, 30 passes remove them and the loop yields once, after the 15th.
      isError = false;
      int rest = 15;
      int cnt = 0;
      while (true) {
        int reqLen = m_requestList.Count;
        for (int i = 0; i < reqLen; ++i) {
          var req = m_requestList[i];
          if (req != null) {
            if (req.IsDone == false) {
              continue;
            }
            else if (req.IsError) {
              isError = true;
              break;
            }
          }
          m_requestList.Remove(req);
          req = null;
          break;
        }

        if (isError == true) { break; }
        if (m_requestList.Count < 1) { break; }
        cnt++;
        if (rest == cnt) {
          cnt = 0;
          yield return null;
        }
      }
      // On error the remaining requests are dropped without being awaited. finish_ runs in both
      // cases, so a null finish_ throws here.
      m_requestList.Clear();
      finish_();

      yield return null;
    }
  }

  /// <summary>
  /// class AssetMessageInfo
  /// </summary>
  public class AssetMessageInfo : DownloadAssetBase {
    /// <summary>
    /// Loads the index asset at path_ and queues each listed filePath into the shared Manage
    /// request.
    /// </summary>
    protected override void downloadAsset(string path_, string tagName_) {
      FluxMessageInfoScriptableObject assetData = AppResourceManager.Load<FluxMessageInfoScriptableObject>(path_, tagName_);
      int len = assetData.dataList.Length;
      for (int i = 0; i < len; ++i) {
        download(assetData.dataList[i].filePath, tagName_);
      }
    }
  }
  /// <summary>
  /// class AssetEmoIcon
  /// </summary>
  public class AssetEmoIcon : DownloadAssetBase {
    protected override void downloadAsset(string path_, string tagName_) {
      FluxEmoIconScriptableObject assetData = AppResourceManager.Load<FluxEmoIconScriptableObject>(path_, tagName_);
      int len = assetData.dataList.Length;
      for (int i = 0; i < len; ++i) {
        download(assetData.dataList[i].filePath, tagName_);
      }
    }
  }

  /// <summary>
  /// class AssetShowLabel
  /// </summary>
  public class AssetShowLabel : DownloadAssetBase {
    /// <summary>
    /// Same pattern, but reading labelList instead of dataList.
    /// </summary>
    protected override void downloadAsset(string path_, string tagName_) {
      FluxShowLabelInfoScriptableObject assetData = AppResourceManager.Load<FluxShowLabelInfoScriptableObject>(path_, tagName_);
      int len = assetData.labelList.Length;
      for (int i = 0; i < len; ++i) {
        download(assetData.labelList[i].filePath, tagName_);
      }
    }
  }

  /// <summary>
  /// class AssetSound
  /// </summary>
  public class AssetSound : DownloadAssetSound {
    /// <summary>
    /// Each entry's cue sheet goes through DownloadAssetSound, which adds the Sound/ prefix and,
    /// for streamed sheets, the .awb file.
    /// </summary>
    protected override void downloadAsset(string path_, string tagName_) {
      FluxSoundScriptableObject assetData = AppResourceManager.Load<FluxSoundScriptableObject>(path_, tagName_);
      int len = assetData.dataList.Length;
      for (int i = 0; i < len; ++i) {
        downloadSound(assetData.dataList[i].cueSheet, assetData.dataList[i].streaming, tagName_);
      }
    }
  }

  /// <summary>
  /// class AssetVoice
  /// </summary>
  public class AssetVoice : DownloadAssetSound {
    int[] m_charaIds;

    /// <summary>
    /// Returns this so it can be chained after the constructor, as getResourceFlux does; it has to
    /// be called before Download.
    /// </summary>
    public AssetVoice Set(int[] charaIds) {
      m_charaIds = charaIds;
      return this;
    }

    protected override void downloadAsset(string path_, string tagName_) {
      FluxVoiceScriptableObject assetData = AppResourceManager.Load<FluxVoiceScriptableObject>(path_, tagName_);
      int len = assetData.dataList.Length;
      for (int i = 0; i < len; ++i) {
        // charaNumber is 1-based and indexes m_charaIds, and the id found there fills the cue
        // sheet format string. For example, charaNumber 2 with m_charaIds {101, 205} reads 205, so
        // a sheet name "voice_{0}" becomes "voice_205".
        int charaId = assetData.dataList[i].charaNumber - 1;
        downloadSound(string.Format(assetData.dataList[i].cueSheet, m_charaIds[charaId]), assetData.dataList[i].streaming, tagName_);
      }
    }
  }

  /// <summary>
  /// abstract class DownloadAssetSound
  /// </summary>
  public abstract class DownloadAssetSound : DownloadAssetBase {
    protected DownloadAssetSound() { }

    /// <summary>
    /// For example, sheet "se01" with streaming_ true queues "Sound/se01.acb" and "Sound/se01.awb".
    /// </summary>
    protected void downloadSound(string path_, bool streaming_, string tagName_) {
      download(getSoundPath(path_), tagName_);
      if (streaming_) {
        download(getSoundPath(path_, true), tagName_);
      }
    }

    private string getSoundPath(string sheetName_, bool streaming_ = false) {
      string path = "Sound/" + sheetName_ + (streaming_ ? ".awb" : ".acb");
      return path;
    }
  }

  /// <summary>
  /// class DownloadAssetBase
  /// </summary>
  public abstract class DownloadAssetBase {
    /// <summary>
    /// One request list shared by every loader instance and every DownloadAssetMaster run; Check on
    /// it waits for all files queued through download.
    /// </summary>
    static DownloadRequest m_manage = new DownloadRequest();
    protected abstract void downloadAsset(string path_, string tagName_);

    protected DownloadAssetBase() { }

    public static DownloadRequest Manage {
      get { return m_manage; }
    }

    protected void download(string path_, string tagName_) {
      m_manage.Add(AppResourceManager.Download(path_, tagName_, null));
    }

    /// <summary>
    /// Download
    /// </summary>
    public void Download(string path_, string tagName_) {
      downloadAsset(path_, tagName_);
    }
  }
}
