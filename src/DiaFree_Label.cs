/// <summary>
/// Button types sent with a scout's diamond buttons (ScoutManager.resultBtnType values).
/// </summary>
public enum DiaFree_Label
{
	No1 = 1,	// 有償ダイヤ
	No2 = 2,	// ダイヤ
}
