/*
 * Holds a serializable list of day entries, each pairing a day number with a left and a right card
 * ID. Clear replaces the list with a new empty one, and Add appends to whatever list is present.
 */
using System;

using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// ScriptableObject
/// </summary>
public class LoginBonusNormalScriptableObject : ScriptableObject
{
    #region public variable
    /// <summary>
    /// list
    /// </summary>
    public List<LoginBonusNormalExcelCharactor> list;
    #endregion

    #region public method


    /// <summary>
    /// Add
    /// </summary>
    /// <param name="_data"></param>
    public void Add(LoginBonusNormalExcelCharactor _data)
    {
        // While the list is null the entry is silently dropped instead of creating the list.
        if (list == null) { return; }

        list.Add(_data);
    }

    /// <summary>
    /// Clear
    /// </summary>
    public void Clear()
    {
        list = new List<LoginBonusNormalExcelCharactor>();
    }

    #endregion
}

/// <summary>
/// ExcelLoginBonusNormal
/// </summary>
[Serializable]
public class LoginBonusNormalExcelCharactor
{
    public int dayNum;
    public int cardLeftID;
    public int cardRightID;
}
