using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// チュートリアル用.
/// 案内NPC台詞、カーソル、スポットのアニメ、再開時のシーンを管理.
/// </summary>
public class TutorialMainInfoScriptableObject : ScriptableObject
{
    /// <summary>
    /// 案内NPC台詞、顔アイコン、カーソルのアニメーションを格納したクラス.
    /// </summary>
    [System.Serializable]
    public class NaviData
    {
        /// <summary>
        /// 中断時に案内NPCが表示される番号.
        /// </summary>
        public int restoringNumber;

        /// <summary>
        /// UnparselableスクリプトのID.
        /// リストのtutorialIdと同一でなければならない.
        /// </summary>
        public int indexId;

        /// <summary>
        /// UnparselableスクリプトのIDに紐づく、案内NPCの台詞、カーソルのアニメを格納したリスト.
        /// </summary>
        public List<Navi> navis;
    }

    /// <summary>
    /// 案内NPC台詞、顔アイコン、カーソルのアニメーションを格納したクラス.
    /// </summary>
    [System.Serializable]
    public class Navi
    {
        /// <summary>
        /// 顔アイコンのID.
        /// TutorialTopアニメのAnimetorFaceの_faceをSwithAnimationにセットする必要がある.
        /// </summary>
        public int faceId;

        /// <summary>
        /// カーソルのアニメを実行する番号.
        /// CursorSpotインスペクター上の_cursorIndexに該当する数字を指定する.
        /// </summary>
        public int cueId;

        /// <summary>
        /// 案内NPCの台詞.
        /// </summary>
        public string text;
    }

    /// <summary>
    /// 中断からの復帰で使われるシーン用データ.
    /// </summary>
    [System.Serializable]
    public class SceneData
    {
        // 中断時に案内NPCが表示される番号
        // テーブル上の番号
        public int restoringNumber;

        // 表示するScreenIDのディレクトリ名
        public ulong screenId;
    }

    /// <summary>
    /// スポットの位置に戻すか＆復帰の際に実行するアニメ指定用クラス.
    /// </summary>
    [System.Serializable]
    public class CursorData
    {
        // その番号に持っていく
        public int anchorId;

        // 対象を制御しているアニメ名
        public string animeNameSpot;
        /// <summary>
        /// Cursor animation played alongside the spot animation when returning to anchorId.
        /// </summary>
        public string animeNameCursor;
    }

    // _scriptableObject/Resources/ スクリプタブルオブジェクトが登録されている絶対パス
    public const string AssetPath = "ScriptableObject/Tutorial/TutorialMainInfo.asset";

    // アニメ名とID格納クラスのリスト
    public List<CursorData> cursors;

    // 案内NPC台詞など格納クラスのリスト
    public List<NaviData> navis;

    // 中断時復帰で使うシーンデータ格納クラスのリスト
    public List<SceneData> scenes;
}
