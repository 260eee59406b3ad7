/// <summary>
/// Consume types sent by the buttons of a normal scout (ScoutManager.ConsumeType values).
/// </summary>
public enum ScoutType_Normal
{
	No1 = 1,	// 有償ダイヤ
	No2 = 2,	// ダイヤ(1回)
	No3 = 3,	// ダイヤ(10連続)
	No4 = 4,	// アイテム(メダル)
}
