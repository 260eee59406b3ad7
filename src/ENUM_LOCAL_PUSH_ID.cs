/// <summary>
/// ローカル通知のID。回復通知ごとに一つ、予約と取り消しに使う
/// </summary>
public enum ENUM_LOCAL_PUSH_ID
{
    LIVE = 1,   // ライブポイント全回復
    STAMINA,    // スタミナ全回復
}
