/*
 * Collects character slide-in messages into three lists, one per special training sheet. Clear
 * must run first, since it creates the lists and Add skips a null list. Add then files each
 * message by sheet number.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class StagingParamUpDataScriptableObject : ScriptableObject
{
    #region Fields
    public List<StagingParamUpChrMessage> specialtraining1;
    public List<StagingParamUpChrMessage> specialtraining2;
    public List<StagingParamUpChrMessage> specialtraining3;
    #endregion
    #region Methods
    /// <summary>
    /// Sheet numbers 0 to 2 pick a list; any other number drops the entry.
    /// </summary>
    public void Add(StagingParamUpChrMessage _data, int sheetNum)
    {
        switch (sheetNum)
        {
            case 0:
                if (specialtraining1 != null)
                    specialtraining1.Add(_data);
                break;
            case 1:
                if (specialtraining2 != null)
                    specialtraining2.Add(_data);
                break;
            case 2:
                if (specialtraining3 != null)
                    specialtraining3.Add(_data);
                break;
        }
    }
    /// <summary>
    /// Replaces the lists rather than emptying them, discarding earlier entries.
    /// </summary>
    public void Clear()
    {
        specialtraining1 = new List<StagingParamUpChrMessage>();
        specialtraining2 = new List<StagingParamUpChrMessage>();
        specialtraining3 = new List<StagingParamUpChrMessage>();
    }
    #endregion
}
[Serializable]
public class StagingParamUpChrMessage
{
    public string chrName;
    public int chrID;
    public string SlideInMessage01;
    public string SlideInMessage02;
    public string SlideInMessage03;
    public string SlideInMessage04;
}
