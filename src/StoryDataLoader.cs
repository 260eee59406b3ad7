/*
 * Builds label-keyed lookup tables for story layers, characters, textures and sounds from two
 * datasets and gathers the files they need into downloadList. The layer, character, texture and
 * sound methods each copy every storyBasicData entry into a new dictionary, then walk
 * storyMasterBasicData and fill only the empty fields of labels already present.
 * setScenarioDataList instead selects one sheet from storyScenarioData. The datasets must be
 * assigned through their properties before the set methods run.
 */
using System.Collections.Generic;
using UnityEngine;

public class StoryDataLoader : MonoBehaviour
{
  /// <summary>
  /// _count and the _story*Data fields below are scratch state shared by the set methods; each loop
  /// reuses them, so after a call they hold whatever entry was touched last.
  /// </summary>
  private int _count;
  private StoryBasicDataSet _storyMasterBasicData;
  private StoryBasicDataSet _storyBasicData;
  private StoryScenarioDataSet _storyScenarioData;
  private Dictionary<string, StoryCharaData> _storyCharaDataList;
  private Dictionary<string, StoryTextureData> _storyTextureDataList;
  private Dictionary<string, StoryLayerData> _storyLayerDataList;
  private Dictionary<string, StorySoundData> _storySoundDataList;
  private StoryScenarioDataList _storyScenarioDataList;
  private StoryLayerData _storyLayerData;
  private StoryCharaData _storyCharaData;
  private StoryTextureData _storyTextureData;
  private StorySoundData _storySoundData;
  /// <summary>
  /// Created once in the constructor and only ever appended to, so file names from every set method
  /// accumulate, and calling a method again queues its entries again.
  /// </summary>
  private List<string> _downloadList;

  public StoryBasicDataSet storyMasterBasicData
  {
    get
    {
      return this._storyMasterBasicData;
    }
    set
    {
      this._storyMasterBasicData = value;
    }
  }

  public StoryBasicDataSet storyBasicData
  {
    get
    {
      return this._storyBasicData;
    }
    set
    {
      this._storyBasicData = value;
    }
  }

  public StoryScenarioDataSet storyScenarioData
  {
    get
    {
      return this._storyScenarioData;
    }
    set
    {
      this._storyScenarioData = value;
    }
  }

  public Dictionary<string, StoryCharaData> storyCharaDataList
  {
    get
    {
      return this._storyCharaDataList;
    }
  }

  public Dictionary<string, StoryTextureData> storyTextureDataList
  {
    get
    {
      return this._storyTextureDataList;
    }
  }

  public Dictionary<string, StoryLayerData> storyLayerDataList
  {
    get
    {
      return this._storyLayerDataList;
    }
  }

  public Dictionary<string, StorySoundData> storySoundDataList
  {
    get
    {
      return this._storySoundDataList;
    }
  }

  public StoryScenarioDataList storyScenarioDataList
  {
    get
    {
      return this._storyScenarioDataList;
    }
  }

  public List<string> downloadList
  {
    get
    {
      return this._downloadList;
    }
  }

  public StoryDataLoader()
  {
    this._downloadList = new List<string>();
  }

  /// <summary>
  /// Each call replaces the dictionary; storyBasicData and storyMasterBasicData must already be
  /// assigned.
  /// </summary>
  public void setLayerData()
  {
    this._storyLayerDataList = new Dictionary<string, StoryLayerData>();
    this._count = this.storyBasicData.storyLayerDataList.Count;
    for (int index = 0; index < this._count; ++index)
    {
      this._storyLayerData = new StoryLayerData();
      this._storyLayerData.mSeq = this.storyBasicData.storyLayerDataList[index].mSeq;
      this._storyLayerData.mLabel = this.storyBasicData.storyLayerDataList[index].mLabel;
      this._storyLayerData.mX = this.storyBasicData.storyLayerDataList[index].mX;
      this._storyLayerData.mY = this.storyBasicData.storyLayerDataList[index].mY;
      this._storyLayerData.mZ = this.storyBasicData.storyLayerDataList[index].mZ;
      // Add throws on a label that appears twice in the basic data.
      this._storyLayerDataList.Add(this._storyLayerData.mLabel, this._storyLayerData);
    }
    this._count = this.storyMasterBasicData.storyLayerDataList.Count;
    for (int index = 0; index < this._count; ++index)
    {
      // Master entries only fill gaps in labels the basic data already has; a label found only in
      // the master data is skipped. TryGetValue writes into the scratch field, which is then
      // edited in place.
      if (this._storyLayerDataList.TryGetValue(this.storyMasterBasicData.storyLayerDataList[index].mLabel, out this._storyLayerData))
      {
        // Example: a basic mX of "" with a master mX of "120" gives "120", while a basic mY of
        // "40" is kept. Fields are read through Length, so they must not be null.
        if (this._storyLayerData.mX.Length <= 0)
          this._storyLayerData.mX = this.storyMasterBasicData.storyLayerDataList[index].mX;
        if (this._storyLayerData.mY.Length <= 0)
          this._storyLayerData.mY = this.storyMasterBasicData.storyLayerDataList[index].mY;
        if (this._storyLayerData.mZ.Length <= 0)
          this._storyLayerData.mZ = this.storyMasterBasicData.storyLayerDataList[index].mZ;
        // Writing back under the label keeps the dictionary current whether the entry is a
        // reference or a value type.
        this._storyLayerDataList[this._storyLayerData.mLabel] = this._storyLayerData;
      }
    }
  }

  /// <summary>
  /// Same merge as setLayerData, plus queuing character and face image file names.
  /// </summary>
  public void setCharData()
  {
    this._storyCharaDataList = new Dictionary<string, StoryCharaData>();
    this._count = this.storyBasicData.storyCharaDataList.Count;
    for (int index = 0; index < this._count; ++index)
    {
      this._storyCharaData = new StoryCharaData();
      this._storyCharaData.mSeq = this.storyBasicData.storyCharaDataList[index].mSeq;
      this._storyCharaData.mLabel = this.storyBasicData.storyCharaDataList[index].mLabel;
      this._storyCharaData.mNameText = this.storyBasicData.storyCharaDataList[index].mNameText;
      this._storyCharaData.mNameBoxColor = this.storyBasicData.storyCharaDataList[index].mNameBoxColor;
      this._storyCharaData.mFileName = this.storyBasicData.storyCharaDataList[index].mFileName;
      this._storyCharaData.mFaceFileName = this.storyBasicData.storyCharaDataList[index].mFaceFileName;
      this._storyCharaDataList.Add(this._storyCharaData.mLabel, this._storyCharaData);
      // Names are queued without a Contains check, so one name can be queued here and again after
      // the master pass.
      if (this._storyCharaData.mFileName.Length > 0)
        this._downloadList.Add(this._storyCharaData.mFileName);
      if (this._storyCharaData.mFaceFileName.Length > 0)
        this._downloadList.Add(this._storyCharaData.mFaceFileName);
    }
    this._count = this.storyMasterBasicData.storyCharaDataList.Count;
    for (int index = 0; index < this._count; ++index)
    {
      if (this._storyCharaDataList.TryGetValue(this.storyMasterBasicData.storyCharaDataList[index].mLabel, out this._storyCharaData))
      {
        if (this._storyCharaData.mNameText.Length <= 0)
          this._storyCharaData.mNameText = this.storyMasterBasicData.storyCharaDataList[index].mNameText;
        if (this._storyCharaData.mNameBoxColor.Length <= 0)
          this._storyCharaData.mNameBoxColor = this.storyMasterBasicData.storyCharaDataList[index].mNameBoxColor;
        if (this._storyCharaData.mFileName.Length <= 0)
          this._storyCharaData.mFileName = this.storyMasterBasicData.storyCharaDataList[index].mFileName;
        if (this._storyCharaData.mFaceFileName.Length <= 0)
          this._storyCharaData.mFaceFileName = this.storyMasterBasicData.storyCharaDataList[index].mFaceFileName;
        this._storyCharaDataList[this._storyCharaData.mLabel] = this._storyCharaData;
        // Queued after the merge, so a name that was empty in the basic entry but filled from the
        // master is queued too, while a name already present in the first pass is added a second
        // time.
        if (this._storyCharaData.mFileName.Length > 0)
          this._downloadList.Add(this._storyCharaData.mFileName);
        if (this._storyCharaData.mFaceFileName.Length > 0)
          this._downloadList.Add(this._storyCharaData.mFaceFileName);
      }
    }
  }

  /// <summary>
  /// Same pattern for textures: basic entries first, then the master fills empty mType and
  /// mFileName, and non-empty file names are queued in both passes.
  /// </summary>
  public void setTextureData()
  {
    this._storyTextureDataList = new Dictionary<string, StoryTextureData>();
    this._count = this.storyBasicData.storyTextureDataList.Count;
    for (int index = 0; index < this._count; ++index)
    {
      this._storyTextureData = new StoryTextureData();
      this._storyTextureData.mSeq = this.storyBasicData.storyTextureDataList[index].mSeq;
      this._storyTextureData.mLabel = this.storyBasicData.storyTextureDataList[index].mLabel;
      this._storyTextureData.mType = this.storyBasicData.storyTextureDataList[index].mType;
      this._storyTextureData.mFileName = this.storyBasicData.storyTextureDataList[index].mFileName;
      this._storyTextureDataList.Add(this._storyTextureData.mLabel, this._storyTextureData);
      if (this._storyTextureData.mFileName.Length > 0)
        this._downloadList.Add(this._storyTextureData.mFileName);
    }
    this._count = this.storyMasterBasicData.storyTextureDataList.Count;
    for (int index = 0; index < this._count; ++index)
    {
      if (this._storyTextureDataList.TryGetValue(this.storyMasterBasicData.storyTextureDataList[index].mLabel, out this._storyTextureData))
      {
        if (this._storyTextureData.mType.Length <= 0)
          this._storyTextureData.mType = this.storyMasterBasicData.storyTextureDataList[index].mType;
        if (this._storyTextureData.mFileName.Length <= 0)
          this._storyTextureData.mFileName = this.storyMasterBasicData.storyTextureDataList[index].mFileName;
        this._storyTextureDataList[this._storyTextureData.mLabel] = this._storyTextureData;
        if (this._storyTextureData.mFileName.Length > 0)
          this._downloadList.Add(this._storyTextureData.mFileName);
      }
    }
  }

  /// <summary>
  /// Keeps the first list whose mSheetName is exactly "Scenario"; if none matches, the fresh empty
  /// list stays.
  /// </summary>
  public void setScenarioDataList()
  {
    this._storyScenarioDataList = new StoryScenarioDataList();
    int count = this.storyScenarioData.storyScenarioDataList.Count;
    for (int index = 0; index < count; ++index)
    {
      if ("Scenario" == this.storyScenarioData.storyScenarioDataList[index].mSheetName)
      {
        this._storyScenarioDataList = this.storyScenarioData.storyScenarioDataList[index];
        break;
      }
    }
  }

  /// <summary>
  /// Besides merging, builds sound bank paths: an .acb for each non-empty cue sheet, and a matching
  /// .awb only when mStreaming is true. Contains checks keep each path in the download list only
  /// once.
  /// </summary>
  public void setSoundData()
  {
    this._storySoundDataList = new Dictionary<string, StorySoundData>();
    this._count = this.storyBasicData.storySoundDataList.Count;
    for (int index = 0; index < this._count; ++index)
    {
      this._storySoundData = new StorySoundData();
      this._storySoundData.mSeq = this.storyBasicData.storySoundDataList[index].mSeq;
      this._storySoundData.mLabel = this.storyBasicData.storySoundDataList[index].mLabel;
      this._storySoundData.mType = this.storyBasicData.storySoundDataList[index].mType;
      this._storySoundData.mCueSheet = this.storyBasicData.storySoundDataList[index].mCueSheet;
      this._storySoundData.mCueName = this.storyBasicData.storySoundDataList[index].mCueName;
      this._storySoundData.mStreaming = this.storyBasicData.storySoundDataList[index].mStreaming;
      this._storySoundDataList.Add(this._storySoundData.mLabel, this._storySoundData);
      if (this._storySoundData.mCueSheet.Length > 0)
      {
        // Type "Sound004" entries are queued only when the scene's storySoundDL equals 1, and take
        // their directories from the cue sheet name instead of the type.
        if (this._storySoundData.mType == "Sound004")
        {
          if (AppScene<AppSceneStoryMain>.Instance.storySoundDL == 1)
          {
            // Example: cue sheet "ab_cd_ef" splits into ab, cd and ef, giving
            // Sound/ab/cd/ab_cd_ef.acb. A name without an underscore has no strArray[1] and throws
            // IndexOutOfRangeException.
            string[] strArray = this._storySoundData.mCueSheet.Split('_');
            string str1 = "Sound/" + strArray[0] + "/" + strArray[1] + "/" + this._storySoundData.mCueSheet + ".acb";
            string str2 = "Sound/" + strArray[0] + "/" + strArray[1] + "/" + this._storySoundData.mCueSheet + ".awb";
            if (!this._downloadList.Contains(str1))
              this._downloadList.Add(str1);
            if (this._storySoundData.mStreaming && !this._downloadList.Contains(str2))
              this._downloadList.Add(str2);
          }
        }
        else
        {
          // Example: type "Sound001" with cue sheet "x" gives Sound/Sound001/x.acb, plus
          // Sound/Sound001/x.awb when streaming.
          string str1 = "Sound/" + this._storySoundData.mType + "/" + this._storySoundData.mCueSheet + ".acb";
          string str2 = "Sound/" + this._storySoundData.mType + "/" + this._storySoundData.mCueSheet + ".awb";
          if (!this._downloadList.Contains(str1))
            this._downloadList.Add(str1);
          if (this._storySoundData.mStreaming && !this._downloadList.Contains(str2))
            this._downloadList.Add(str2);
        }
      }
    }
    // The master pass fills empty mType, mCueSheet and mCueName but never mStreaming, so the
    // streaming setting stays as the basic entry gave it.
    this._count = this.storyMasterBasicData.storySoundDataList.Count;
    for (int index = 0; index < this._count; ++index)
    {
      if (this._storySoundDataList.TryGetValue(this.storyMasterBasicData.storySoundDataList[index].mLabel, out this._storySoundData))
      {
        if (this._storySoundData.mType.Length <= 0)
          this._storySoundData.mType = this.storyMasterBasicData.storySoundDataList[index].mType;
        if (this._storySoundData.mCueSheet.Length <= 0)
          this._storySoundData.mCueSheet = this.storyMasterBasicData.storySoundDataList[index].mCueSheet;
        if (this._storySoundData.mCueName.Length <= 0)
          this._storySoundData.mCueName = this.storyMasterBasicData.storySoundDataList[index].mCueName;
        this._storySoundDataList[this._storySoundData.mLabel] = this._storySoundData;
        // Paths are rebuilt from the merged values, so an entry whose cue sheet was empty in the
        // basic data is queued here from the master's cue sheet; paths already queued are skipped
        // by Contains.
        if (this._storySoundData.mCueSheet.Length > 0)
        {
          if (this._storySoundData.mType == "Sound004")
          {
            // The storySoundDL gate applies in this pass as well.
            if (AppScene<AppSceneStoryMain>.Instance.storySoundDL == 1)
            {
              string[] strArray = this._storySoundData.mCueSheet.Split('_');
              string str1 = "Sound/" + strArray[0] + "/" + strArray[1] + "/" + this._storySoundData.mCueSheet + ".acb";
              string str2 = "Sound/" + strArray[0] + "/" + strArray[1] + "/" + this._storySoundData.mCueSheet + ".awb";
              if (!this._downloadList.Contains(str1))
                this._downloadList.Add(str1);
              if (this._storySoundData.mStreaming && !this._downloadList.Contains(str2))
                this._downloadList.Add(str2);
            }
          }
          else
          {
            string str1 = "Sound/" + this._storySoundData.mType + "/" + this._storySoundData.mCueSheet + ".acb";
            string str2 = "Sound/" + this._storySoundData.mType + "/" + this._storySoundData.mCueSheet + ".awb";
            if (!this._downloadList.Contains(str1))
              this._downloadList.Add(str1);
            // This branch tests the story entry's mStreaming, like the Sound004 branch above.
            if (this._storySoundData.mStreaming && !this._downloadList.Contains(str2))
              this._downloadList.Add(str2);
          }
        }
      }
    }
  }
}
