/*
 * Stores scenario sheets as a Unity asset, one entry per sheet. Clear has to assign the list
 * before Add can store anything.
 */
using UnityEngine;
using System.Collections.Generic;

//! @brief StoryScenarioDataSet
public class StoryScenarioDataSet : ScriptableObject
{
    //! @brief public method.

    //! @brief StoryScenarioDataList
    public List<StoryScenarioDataList> storyScenarioDataList;
    //! @brief データ追加
    public void Add(StoryScenarioDataList _data)
    {
        // A null list drops the sheet without error.
        if(storyScenarioDataList != null)
        {
            storyScenarioDataList.Add(_data);
        }
    }


    public void Clear()
    {
        storyScenarioDataList = new List<StoryScenarioDataList>();
    }
}
