using UnityEngine;

/// <summary>
/// Setters are internal, so only code in this assembly fills these values. Other assemblies can
/// only read them.
/// </summary>
public class EventPageCategoryData
{
    /// <summary>
    /// ページのタイトル
    /// </summary>
    public GameObject TitleBar { get; internal set; }
    /// <summary>
    /// アイテムアイコンID
    /// </summary>
    public int ItemIconId { get; internal set; }
    /// <summary>
    /// 保有ゴールドのラベル
    /// </summary>
    public string PointStr { get; internal set; }
    /// <summary>
    /// ライブポイント名のラベル
    /// </summary>
    public string EventPointStr { get; internal set; }
    /// <summary>
    /// ライブポイント名のラベル
    /// </summary>
    public string EventTotalPointNameStr { get; internal set; }
    /// <summary>
    /// ライブポイント名のラベル
    /// </summary>
    public string EventPointNameStr { get; internal set; }
    /// <summary>
    /// ユニット名のラベル
    /// </summary>
    public string UnitNameStr { get; internal set; }
    /// <summary>
    /// ユニットランキング表示のラベル
    /// </summary>
    public string UnitRnakingStr { get; internal set; }
}
