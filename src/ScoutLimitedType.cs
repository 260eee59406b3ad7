/// <summary>
/// limited_period_type of a user's limited scout record: which one-time offer has been used.
/// </summary>
public enum ScoutLimitedType
{
	FIRST_PURCHASE_LIMITED = 1,		// 初回限定の有償スカウト利用済み
	FIRST_PURCHASE_TEN_GACHA = 2,	// 有償10連ガチャ利用済み
	CHOICE_SCOUT = 3,				// チョイススカウト利用済み
}
