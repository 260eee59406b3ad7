/// <summary>
/// Values are 0, 2, 4, 8 and skip 1, so never use them as consecutive indexes.
/// </summary>
public enum BLSdkState
{
	OffLine = 0,
	LoginLoading = 2,
	OnLine = 4,
	LogoutLoading = 8,
}
