/// <summary>
/// Consume type sent by the paid button of the start dash scout (ScoutManager.ConsumeType value).
/// </summary>
public enum ScoutType_StartDash
{
	No1 = 1,	// 有償ダイヤ
}
