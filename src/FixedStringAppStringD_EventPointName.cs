/// <summary>
/// Gives 16 fixed integer identifiers names in ID and stores 16 as STRING_COUNT.
/// </summary>
public class FixedStringAppStringD_EventPointName
{
 
	/// <summary>
	/// A literal matching the 16 members; edit it whenever a member is added or removed.
	/// </summary>
	public const int STRING_COUNT = 16;
	
	public enum ID
	{
		EvPName_01 = 4404,

		EvPName_02 = 4405,

		EvPName_03 = 4549,

		EvPName_04 = 4550,

		EvPName_05 = 4551,

		EvPName_06 = 4552,

		EvPName_07 = 4553,

		EvPName_08 = 4554,

		EvPName_09 = 7521,

		EvPName_10 = 7522,

		EvPName_11 = 8109,

		EvPName_12 = 8110,

		EvPName_13 = 8111,

		EvPName_14 = 8112,

		EvPName_15 = 8113,

		EvPName_16 = 8114,

	}
}
