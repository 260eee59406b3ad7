/// <summary>
/// Two tabs: Member at zero, Warehouse at one.
/// </summary>
public enum TabType
{
	Member,
	Warehouse
}
