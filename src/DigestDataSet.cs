/*
 * Defines serializable row types for digest and etude data, plus ScriptableObject containers that
 * collect them. Most fields are strings, so consumers such as DigestBInfo parse values like mArg1
 * themselves. DigestDataSet gathers basic, material and sound rows into lists plus a single unit
 * BGM entry. The etude sets hold background, BGM and win-message lists.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// MonoBehaviour から使用するため.
/// </summary>
[System.Serializable]
public class DigestMaterialData
{
    public string mSeq;
    public string mColumn;
    public string mType;
    public string mPath;
}

/// <summary>
/// MonoBehaviour から使用するため.
/// </summary>
[System.Serializable]
public class DigestBasicData
{
    public string mSeq;
    public string mColumn;
    public string mArg1;
    public string mArg2;
}

/// <summary>
/// MonoBehaviour から使用するため.
/// </summary>
[System.Serializable]
public class DigestSoundData
{
    public string mSeq;
    public string mType;
    public string mCueSheet;
    public string mCueName;
    public string mSeekSecond;
    public string mStartSecond;
    public string mEndSecond;
    public string mVolume;
    public string mFadeInTime;
    public string mFadeOutTime;
    public bool mStreaming;
}

/// <summary>
/// MonoBehaviour から使用するため.
/// </summary>
[System.Serializable]
public class DigestUnitBgmData
{
    public string mType;
    public string mCueSheet;
    public bool mStreaming;
}

/// <summary>
/// MonoBehaviour から使用するため.
/// </summary>
[System.Serializable]
public class EtudeBgData
{
    public string mKey;
    public string mPath;
}

/// <summary>
/// MonoBehaviour から使用するため.
/// </summary>
[System.Serializable]
public class EtudeBgmData
{
    public string mKey;
    public string mType;
    public string mCueSheet;
    public string mCueName;
    public bool mStreaming;
}

/// <summary>
/// MonoBehaviour から使用するため.
/// </summary>
[System.Serializable]
public class EtudeWinMessageData
{
    public int chara_id;
    public string winMessage;
}

public class DigestDataSet : ScriptableObject
{
  public List<DigestBasicData> digestBasicDataList;
  public List<DigestMaterialData> digestMaterialDataList;
  public List<DigestSoundData> digestSoundDataList;
  public DigestUnitBgmData digestUnitBgmData;

  /// <summary>
  /// Add routes a row to the matching list by its runtime type, and ignores any type not checked
  /// here. A row whose list is still null is dropped silently, so Clear should run before the first
  /// Add.
  /// </summary>
  public void Add<Type>(Type data_)
  {
    if (data_ is DigestBasicData) { if(digestBasicDataList != null) digestBasicDataList.Add(data_ as DigestBasicData); }
    if (data_ is DigestMaterialData) { if(digestMaterialDataList != null) digestMaterialDataList.Add(data_ as DigestMaterialData); }
    if (data_ is DigestSoundData) { if (digestSoundDataList != null) digestSoundDataList.Add(data_ as DigestSoundData); }

    // 1個のみ.
    if (data_ is DigestUnitBgmData) { digestUnitBgmData = data_ as DigestUnitBgmData; }
  }

  /// <summary>
  /// Allocates fresh empty lists and a new unit BGM entry, discarding previous contents.
  /// </summary>
  public void Clear()
  {
    digestBasicDataList = new List<DigestBasicData>();
    digestMaterialDataList = new List<DigestMaterialData>();
    digestSoundDataList = new List<DigestSoundData>();
    digestUnitBgmData = new DigestUnitBgmData();
  }
}

public class EtudeDataSet : ScriptableObject
{
  public List<EtudeBgData> etudeBgData;
  public List<EtudeBgmData> etudeBgmData;

  /// <summary>
  /// Unlike the other Clear methods, this sets both lists to null rather than to empty lists.
  /// </summary>
  public void Clear()
  {
    etudeBgData = null;
    etudeBgmData = null;
  }
}

public class EtudeWinMessageDataSet : ScriptableObject
{
  public List<EtudeWinMessageData> etudeWinMessageData;

  /// <summary>
  /// Needs etudeWinMessageData to be non-null, for example after Clear; on a null list Add throws
  /// NullReferenceException.
  /// </summary>
  public void Add(EtudeWinMessageData data_)
  {
    etudeWinMessageData.Add(data_);
  }

  public void Clear()
  {
    etudeWinMessageData = new List<EtudeWinMessageData>();
  }
}
