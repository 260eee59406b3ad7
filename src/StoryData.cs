using UnityEngine;
using System.Collections.Generic;

//! @brief キャラデータ
[System.Serializable]
public class StoryCharaData
{
    //!< インデックス
    public string mSeq;
    //!< 参照名
    public string mLabel;
    //!< ネームテキスト
    public string mNameText;
    //!< 名前　色
    public string mNameBoxColor;
    //!< ファイル名
    public string mFileName;
    //!< 表情ファイル名
    public string mFaceFileName;
}

//! @brief レイヤー情報
[System.Serializable]
public class StoryLayerData
{
    //!< インデックス
    public string mSeq;
    //!< 参照名
    public string mLabel;
    //!< X座標
    public string mX;
    //!< Y座標
    public string mY;
    //!< Z座標
    public string mZ;
}

//! @brief Localize
[System.Serializable]
public class StoryLocalizeData
{
    //!< インデックス
    public string mSeq;
    //!< 参照名
    public string mKey;
    //!< 日本語
    public string mJapanese;
    //!< 英語
    public string mEnglish;
}

//! @brief パラメータ
[System.Serializable]
public class StoryParamData
{
    //!< インデックス
    public string mSeq;
    //!< 参照名
    public string mLabel;
    //!< タイプ
    public string mType;
    //!< 値
    public string mValue;
    //!< ファイルタイプ
    public string mFileType;
}

//! @brief ScenarioData
[System.Serializable]
public class StoryScenarioData
{
    //!< インデックス
    public string mSeq;
    //!< コマンド
    public string mCommand;
    //!< 引数１
    public string mArg1;
    //!< 引数２
    public string mArg2;
    //!< 引数３
    public string mArg3;
    //!< 引数４
    public string mArg4;
    //!< 引数５
    public string mArg5;
    //!< 引数６
    public string mArg6;
    //!< 引数７
    public string mArg7;
    //!< テキスト
    public string mText;
    //!< ページ制御
    public string mPageCtrl;
    //!< ボイス
    public string mVoice;
    //!< 英語
    public string mEnglish;
}

//! @brief Sound
[System.Serializable]
public class StorySoundData
{
    //!< インデックス
    public string mSeq;
    //!< 参照名
    public string mLabel;
    //!< タイプ
    public string mType;
    //!< キューシート
    public string mCueSheet;
    //!< キュー名
    public string mCueName;
    //!< ストリーミング
    public bool mStreaming;
}

//! @brief Texture
[System.Serializable]
public class StoryTextureData
{
    //!< インデックス
    public string mSeq;
    //!< 参照名
    public string mLabel;
    //!< タイプ
    public string mType;
    //!< ファイル名
    public string mFileName;
    //!< ファイルタイプ
    public string mFileType;
}

//! @brief ScenarioDataList
[System.Serializable]
public class StoryScenarioDataList
{
    //!< シート名
    public string mSheetName;
    //!< データ
    public List<StoryScenarioData> mScenarioDataList;
}
