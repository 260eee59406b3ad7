using UnityEngine;
using System.Collections.Generic;

//! @brief 入力できる文字の一覧 (UTF-16 の文字コード、昇順)
public class CharacterDataSet : ScriptableObject
{
    //! @brief 文字コードの一覧 (BinarySearch で引くので昇順)
    public List<ushort> charaList;

    //! @brief 文字を一覧の文字コードに変換する
    public static ushort ConvertCharacter(char char_)
    {
        return (ushort)char_;
    }
}
