/*
 * Unity asset that holds a list of character message records: Add appends to the list, and Clear
 * swaps in a new empty list, which also makes Add work on an asset whose list was null.
 */
using UnityEngine;
using System.Collections.Generic;

public class LessonMainDataScriptableObject : ScriptableObject {

    public List<LessonMainChrMessage> argDataList;      //キャラクターメッセージデータ格納リスト

    /// <summary>
    /// リストに要素を追加
    /// </summary>
    /// <param name="_data">Data list.</param>
    public void Add(LessonMainChrMessage _data){
        // When the list is null, Add does nothing and reports nothing.
        if (argDataList != null) {
            argDataList.Add(_data);
        }
    }


    /// <summary>
    /// リストをクリアする
    /// </summary>
    public void Clear() {
        argDataList = new List<LessonMainChrMessage>();
    }



}
