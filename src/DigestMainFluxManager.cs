/*
 * Sets up a digest scene and then plays its stages of Flux sequences one after another, with sound
 * cues timed alongside them. Start puts character textures on scene objects that it finds by
 * hierarchy path. It copies the sound entries from the data asset into a dictionary keyed by mSeq,
 * registers one cue sheet per entry and then starts coDebugPlay. coDebugPlay runs coStage for each
 * stage in a fixed order. coStage fills the shared current-sequence list, and coSeqPlay starts
 * those sequences and waits until the main one reports finished through _flag. Update ticks the
 * shared Procedure each frame, and coSeqPlay hands soundPlay to it when a sequence named
 * Digest_01_01 plays.
 */
using Flux;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class DigestMainFluxManager : BaseFluxManager<DigestMainFluxManager> {
  [Serializable]
  public class Seq {
    public FSequence mainSeq;

    public FSequence sub1Seq;

    public FSequence sub2Seq;
  }
  /// <summary>
  /// Start indexes six entries, so an array shorter than six is replaced with a default set.
  /// </summary>
  public int[] charactorIds;

  public Seq stage00_00;

  public Seq stage00_01;

  public Seq stage01_01;

  public Seq stage02_01;

  public Seq stage03_01;

  public Seq stage04_01;

  public Seq stage05_01;

  public Seq stage06_01;

  /// <summary>
  /// Set by the main sequence's finished listener and cleared at the start of coSeqPlay, which
  /// polls it to know when a stage is over.
  /// </summary>
  private bool _flag;
  public DigestDataSet _testAssetFile;

  #region サウンド絡み関数

  public ScriptableObject _testVoiceAssetFile; //実演台本系
  public ScriptableObject _testSeAssetFile; //SE
  private Procedure m_procSound;
  /// <summary>
  /// Keyed by mSeq, so two asset entries with the same mSeq make Dictionary.Add throw in Start.
  /// </summary>
  private Dictionary<string, DigestSoundData> digestSoundDataList; //サウンド情報一覧
  /// <summary>
  /// Shares its keys with digestSoundDataList, so soundPlay can look up the cue sheet for each
  /// entry by mSeq.
  /// </summary>
  private Dictionary<string, AppCueSheet> appCueSheetList = new Dictionary<string, AppCueSheet>(); //サウンド情報一覧

  //表示中のFSequenceリスト
  private List<FSequence> _fSequenceCurrentList = new List<FSequence>();

  private void Start() {
    // Created first because Update ticks it every frame without a null check.
    m_procSound = new Procedure();
    if (_testVoiceAssetFile != null) {
      AddVoiceData<FluxVoiceScriptableObject>(charactorIds, _testVoiceAssetFile, new DigestFluxCriVoice());
    }
    if (_testSeAssetFile != null) {
      AddSoundData<FluxSoundScriptableObject>(_testSeAssetFile, new DigestFluxCriSound());
    }

    // For example, an empty array from the inspector becomes the ids 1, 2, 3, 4, 5 and 11; an
    // array of six or more is kept, and only its first six ids are used.
    if (charactorIds.Length < 6) {
      charactorIds = new int[6];
      charactorIds[0] = 1;
      charactorIds[1] = 2;
      charactorIds[2] = 3;
      charactorIds[3] = 4;
      charactorIds[4] = 5;
      charactorIds[5] = 11;
    }

    // Found by full hierarchy path; the fourth character sits under AnchorB while the others sit
    // under AnchorC.
    DigestChr chr01 = GameObject.Find("UIRoot/UIPanel_Main/DigestMain/AnchorC/Digest_C_Chr_01").GetComponent<DigestChr>();
    DigestChr chr02 = GameObject.Find("UIRoot/UIPanel_Main/DigestMain/AnchorC/Digest_C_Chr_02").GetComponent<DigestChr>();
    DigestChr chr03 = GameObject.Find("UIRoot/UIPanel_Main/DigestMain/AnchorC/Digest_C_Chr_03").GetComponent<DigestChr>();
    DigestChr chr04 = GameObject.Find("UIRoot/UIPanel_Main/DigestMain/AnchorB/Digest_B_Chr_04").GetComponent<DigestChr>();
    DigestChr chr05 = GameObject.Find("UIRoot/UIPanel_Main/DigestMain/AnchorC/Digest_C_Chr_05").GetComponent<DigestChr>();
    DigestChr chr06 = GameObject.Find("UIRoot/UIPanel_Main/DigestMain/AnchorC/Digest_C_Chr_06").GetComponent<DigestChr>();

    chr01.SetTexture(charactorIds[0]);
    chr02.SetTexture(charactorIds[1]);
    chr03.SetTexture(charactorIds[2]);
    chr04.SetTexture(charactorIds[3]);
    chr05.SetTexture(charactorIds[4]);
    chr06.SetTexture(charactorIds[5]);

    CharactorSdScript sdChr01 = GameObject.Find("UIRoot/UIPanel_3D/3D_SdChr_Link/SdChr_Base/SdChr01").GetComponent<CharactorSdScript>();
    // The id is zero-padded to three digits, so id 5 loads "Img/SdChr/SdChr_005_001.png" and id 11
    // loads "Img/SdChr/SdChr_011_001.png".
    sdChr01.SetTexture(AppResourceManager.Load<Texture>("Img/SdChr/" + string.Format("SdChr_{0:000}_001.png", charactorIds[0]), "DigestMainFluxManager"));

    CharactorSdScript sdChr02 = GameObject.Find("UIRoot/UIPanel_3D/3D_SdChr_Link/SdChr_Base/SdChr02").GetComponent<CharactorSdScript>();
    sdChr02.SetTexture(AppResourceManager.Load<Texture>("Img/SdChr/" + string.Format("SdChr_{0:000}_001.png", charactorIds[1]), "DigestMainFluxManager"));

    CharactorSdScript sdChr03 = GameObject.Find("UIRoot/UIPanel_3D/3D_SdChr_Link/SdChr_Base/SdChr03").GetComponent<CharactorSdScript>();
    sdChr03.SetTexture(AppResourceManager.Load<Texture>("Img/SdChr/" + string.Format("SdChr_{0:000}_001.png", charactorIds[2]), "DigestMainFluxManager"));

    CharactorSdScript sdChr04 = GameObject.Find("UIRoot/UIPanel_3D/3D_SdChr_Link/SdChr_Base/SdChr04").GetComponent<CharactorSdScript>();
    // SdChr04 and SdChr05 load fixed texture names that do not depend on charactorIds.
    sdChr04.SetTexture(AppResourceManager.Load<Texture>("Img/SdChr/" + "SdChr_Kuroko_Class02.png", "DigestMainFluxManager"));

    CharactorSdScript sdChr05 = GameObject.Find("UIRoot/UIPanel_3D/3D_SdChr_Link/SdChr_Base/SdChr05").GetComponent<CharactorSdScript>();
    sdChr05.SetTexture(AppResourceManager.Load<Texture>("Img/SdChr/" + "SdChr_Kuroko_Class01.png", "DigestMainFluxManager"));

    List<Seq> stagePack = new List<Seq>()
  {
      stage00_00, stage00_01,
      stage01_01,
      stage02_01, stage03_01,
      stage04_01, stage05_01,
      stage06_01
    };

    //サウンド関連の初期化処理
    if (stagePack != null) {
      digestSoundDataList = new Dictionary<string, DigestSoundData>();
      // Each asset entry is copied field by field into a new DigestSoundData, so the dictionary
      // holds its own instances keyed by mSeq.
      for (int count = _testAssetFile.digestSoundDataList.Count, i = 0; i < count; i++) {
        DigestSoundData tempData = new DigestSoundData();
        tempData.mSeq = _testAssetFile.digestSoundDataList[i].mSeq;
        tempData.mType = _testAssetFile.digestSoundDataList[i].mType;
        tempData.mCueSheet = _testAssetFile.digestSoundDataList[i].mCueSheet;
        tempData.mCueName = _testAssetFile.digestSoundDataList[i].mCueName;
        tempData.mSeekSecond = _testAssetFile.digestSoundDataList[i].mSeekSecond;
        tempData.mStartSecond = _testAssetFile.digestSoundDataList[i].mStartSecond;
        tempData.mEndSecond = _testAssetFile.digestSoundDataList[i].mEndSecond;
        tempData.mFadeInTime = _testAssetFile.digestSoundDataList[i].mFadeInTime;
        tempData.mFadeOutTime = _testAssetFile.digestSoundDataList[i].mFadeOutTime;
        tempData.mVolume = _testAssetFile.digestSoundDataList[i].mVolume;

        digestSoundDataList.Add(tempData.mSeq, tempData);
      }

      // 本処理
      List<string> keysSound = new List<string>(digestSoundDataList.Keys);
      // The asset-bundle path joins type and cue sheet name with a slash; for example, type "A"
      // and sheet "B" give "A/B".
      for (int count = keysSound.Count, i = 0; i < count; i++) {
        string tempType = digestSoundDataList[keysSound[i]].mType;
        string tempCueSheetName = digestSoundDataList[keysSound[i]].mCueSheet;
        string path_ = tempType + "/" + tempCueSheetName;
        AppCueSheet appCueSheet = AppCueSheetManager.Instance.addCueSheetList(
                                                digestSoundDataList[keysSound[i]].mCueSheet,
                                                false,    //EventBGMかどうか？
                                                path_,    //AssetBundle内のパス
                                                null);    //ロード完了時に行う処理
        // Volume and fade times are stored as strings and parsed with the invariant culture, so
        // "0.5" reads the same on any locale; a malformed value throws FormatException.
        appCueSheet.setStatus(float.Parse(digestSoundDataList[keysSound[i]].mVolume, CultureInfo.InvariantCulture),   //ボリューム
                                                          false, float.Parse(digestSoundDataList[keysSound[i]].mFadeInTime, CultureInfo.InvariantCulture),  //フェードイン時間
                                                          float.Parse(digestSoundDataList[keysSound[i]].mFadeOutTime, CultureInfo.InvariantCulture));   //フェードアウト時間
        appCueSheet.setSeek(float.Parse(digestSoundDataList[keysSound[i]].mSeekSecond, CultureInfo.InvariantCulture));  //シーク
        appCueSheetList.Add(digestSoundDataList[keysSound[i]].mSeq, appCueSheet);
      }

      // Stage playback starts only after every cue sheet has been registered and configured.
      StartCoroutine(coDebugPlay());
    }
  }

  /// <summary>
  /// Each call makes a new timer and a new played list and installs a fresh per-frame callback, so
  /// the sound timeline restarts from zero.
  /// </summary>
  public void soundPlay() {
    float m_timer = 0f;
    List<string> playList = new List<string>();      //サウンド再生中リスト
    List<string> keysSound = new List<string>(digestSoundDataList.Keys);
    int _count = keysSound.Count;
    m_procSound.FuncUpdate = () =>
    {
      // Accumulating deltaTime makes the timer count seconds since the callback first ran.
      m_timer += Time.deltaTime;
      for (int i = 0; i < _count; i++) {
        string tempCueName = digestSoundDataList[keysSound[i]].mCueName;
        // An entry plays once, on the first frame the timer reaches its mStartSecond; for example,
        // with a start of "2.0" it fires when the timer moves from 1.98 to 2.01, and its mSeq in
        // playList stops replays.
        if (float.Parse(digestSoundDataList[keysSound[i]].mStartSecond, CultureInfo.InvariantCulture) <= m_timer && !playList.Contains(digestSoundDataList[keysSound[i]].mSeq) == true) {
          playList.Add(digestSoundDataList[keysSound[i]].mSeq);
          appCueSheetList[digestSoundDataList[keysSound[i]].mSeq].play(tempCueName, null);
        }
        // This stop is not tracked, so it is issued again on every frame after mEndSecond is
        // reached.
        if (float.Parse(digestSoundDataList[keysSound[i]].mEndSecond, CultureInfo.InvariantCulture) <= m_timer) {
          appCueSheetList[digestSoundDataList[keysSound[i]].mSeq].stop(tempCueName, false);
        }
      }
    };
  }
  #endregion

  private void Update() {
    m_procSound.Update();
  }

  private IEnumerator coDebugPlay() {
    // Each stage waits for the previous stage's coroutine, so stages play strictly in this order.
    yield return StartCoroutine(coStage(stage00_00));
    yield return StartCoroutine(coStage(stage00_01));
    yield return StartCoroutine(coStage(stage01_01));
    yield return StartCoroutine(coStage(stage02_01));
    yield return StartCoroutine(coStage(stage03_01));
    yield return StartCoroutine(coStage(stage04_01));
    yield return StartCoroutine(coStage(stage05_01));
    yield return StartCoroutine(coStage(stage06_01));

    yield return 0;
  }

  private IEnumerator coStage(Seq seqStage_) {
    // A new list replaces the previous stage's sequences, and the main sequence always goes in at
    // index 0.
    _fSequenceCurrentList = new List<FSequence>();

    // Only the main sequence gets this listener, so the stage ends when it finishes, whatever the
    // sub sequences are doing.
    seqStage_.mainSeq.OnFinishedCallback.AddListener((x) => _flag = true);
    _fSequenceCurrentList.Add(seqStage_.mainSeq);

    if (seqStage_.sub1Seq != null) {
      _fSequenceCurrentList.Add(seqStage_.sub1Seq);
    }

    if (seqStage_.sub2Seq != null) {
      _fSequenceCurrentList.Add(seqStage_.sub2Seq);
    }

    yield return StartCoroutine(coSeqPlay());
  }

  /// <summary>
  /// シーケンスファイルプレイ
  /// </summary>
  /// <returns></returns>
  IEnumerator coSeqPlay() {

    // Cleared before playing so that a flag left over from the previous stage cannot end this one
    // at once.
    _flag = false;

    int fSeqCount = _fSequenceCurrentList.Count;

    // 上で入れたコールバックを内部的にリセットするために全棒を一度叩く
    for (int i = 0; i < fSeqCount; i++) {
      if (_fSequenceCurrentList[i] != null) {
        App.Log(_fSequenceCurrentList[i].name);
        // Pausing right after Play leaves every sequence ready, so the next loop can resume them
        // all in the same frame.
        _fSequenceCurrentList[i].Play();
        _fSequenceCurrentList[i].Pause();
      }
    }

    // 再生
    for (int i = 0; i < fSeqCount; i++) {
      // The sound timeline is attached by GameObject name, so only the sequence named Digest_01_01
      // starts sound.
      if (_fSequenceCurrentList[i].gameObject.name == "Digest_01_01") {//サウンドセット
        m_procSound.Func = soundPlay;
      }

      if (_fSequenceCurrentList[i] != null) {
        _fSequenceCurrentList[i].Resume();
      }
    }

    // Yields once per frame until the main sequence has finished, then ends, which lets coStage
    // and coDebugPlay move on.
    while (true) {
      if (_flag) {
        yield return true;
        break;
      }

      yield return false;
    }
  }

  /// <summary>
  /// FSequenceを登録する
  /// </summary>
  /// <param name="targetObj_">対象となるシーケンスの入ったゲームオブジェクト</param>
  /// <param name="parentObj_">親にするオブジェクト</param>
  public FSequence RegistFSequence(GameObject targetObj_, GameObject parentObj_ = null) {

    //自身の親を参照する。
    if (parentObj_ != null) {
      // The object is reparented only when a parent is given; otherwise it stays where it is.
      targetObj_.transform.parent = parentObj_.transform;
    }
    // Returns null if the target has no FSequence component.
    return targetObj_.GetComponent<FSequence>();
  }
}
