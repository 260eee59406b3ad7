/// <summary>
/// Values are 0, 1, 2, 4 and 8, so never use them as consecutive indexes.
/// </summary>
public enum BLSdkState
{
	OffLine = 0,
	NotLogin = 1,
	LoginLoading = 2,
	OnLine = 4,
	LogoutLoading = 8,
}
