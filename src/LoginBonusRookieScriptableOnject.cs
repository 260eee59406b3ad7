using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ScriptableObject
/// </summary>
public class LoginBonusRookieScriptableObject : ScriptableObject
{
    #region public variable
    /// <summary>
    /// list
    /// </summary>
    public List<LoginBonusRookieExcelCharactor> list;
    #endregion

    #region public method


    /// <summary>
    /// Add
    /// </summary>
    /// <param name="_data"></param>
    public void Add(LoginBonusRookieExcelCharactor _data)
    {
        // Add does nothing until Clear has created the list, so call Clear before filling.
        if (list == null) { return; }

        list.Add(_data);
    }

    /// <summary>
    /// Clear
    /// </summary>
    public void Clear()
    {
        list = new List<LoginBonusRookieExcelCharactor>();
    }

    #endregion
}

/// <summary>
/// ExcelLoginBonusRookie
/// </summary>
[Serializable]
public class LoginBonusRookieExcelCharactor
{
    /// <summary>
    /// One row per day, keyed by dayNum, with the card and greeting text shown for that day.
    /// </summary>
    public int dayNum;
    public int cardID;
    public string message;
}
