/*
 * Holds the six story tables (characters, textures, sounds, layers, parameters and localized text)
 * as a Unity asset, each in its own list. Clear replaces every list with a new empty one, and Add
 * routes a single row to the list matching its runtime type. Add never creates a list, so while a
 * list is null its rows are skipped without error.
 */
using UnityEngine;
using System.Collections.Generic;

//! @brief StoryBasicDataSet
public class StoryBasicDataSet : ScriptableObject
{
    //! @brief StoryCharaDataList
    public List<StoryCharaData> storyCharaDataList;
    //! @brief StoryTextureDataList
    public List<StoryTextureData> storyTextureDataList;

    //! @brief StorySoundDataList
    public List<StorySoundData> storySoundDataList;

    //! @brief StoryLayerDataList
    public List<StoryLayerData> storyLayerDataList;

    //! @brief StoryParamDataList
    public List<StoryParamData> storyParamDataList;

    //! @brief StoryLocalizeDataList
    public List<StoryLocalizeData> storyLocalizeDataList;

    #region public method.
    //! @brief データ追加
    public void Add<Type>(Type data_)
    {
        // The generic parameter plays no part in choosing the list; the runtime type of data_
        // picks the branch. So Add<object>(charaData) still lands in storyCharaDataList, while
        // null or a value of any other type matches no branch and is ignored.
        if (data_ is StoryCharaData)
        {
            // A null list, for example before Clear has assigned one, makes the row disappear
            // instead of throwing.
            if (storyCharaDataList != null)
            {
                storyCharaDataList.Add(data_ as StoryCharaData);
            }
        }
        else if (data_ is StoryTextureData)
        {
            if (storyTextureDataList != null)
            {
                storyTextureDataList.Add(data_ as StoryTextureData);
            }
        }
        else if (data_ is StorySoundData)
        {
            if (storySoundDataList != null)
            {
                storySoundDataList.Add(data_ as StorySoundData);
            }
        }
        else if (data_ is StoryLayerData)
        {
            if (storyLayerDataList != null)
            {
                storyLayerDataList.Add(data_ as StoryLayerData);
            }
        }
        else if (data_ is StoryParamData)
        {
            if (storyParamDataList != null)
            {
                storyParamDataList.Add(data_ as StoryParamData);
            }
        }
        else if (data_ is StoryLocalizeData)
        {
            if (storyLocalizeDataList != null)
            {
                storyLocalizeDataList.Add(data_ as StoryLocalizeData);
            }
        }
    }

    /// <summary>
    /// Assigns fresh lists rather than emptying the old ones, so any code still holding a previous
    /// list keeps its rows.
    /// </summary>
    public void Clear()
    {
        storyCharaDataList    = new List<StoryCharaData>();
        storyTextureDataList  = new List<StoryTextureData>();
        storySoundDataList    = new List<StorySoundData>();
        storyLayerDataList    = new List<StoryLayerData>();
        storyParamDataList    = new List<StoryParamData>();
        storyLocalizeDataList = new List<StoryLocalizeData>();
    }
    #endregion public method.

}
