/*
 * Gives each of fourteen named entries a fixed integer ID and records how many entries there are.
 */
using XLua;
using MsgPack.Serialization;


public class FixedStringAppStringD_StoryCross
{
	public enum ID
	{
		StoryCross001 = 843,
		StoryCross002 = 844,
		StoryCross003 = 845,
		StoryCross004 = 846,
		StoryCross005 = 847,
		StoryCross006 = 848,
		StoryCross007 = 849,
		StoryCross008 = 850,
		StoryCross009 = 851,
		StoryCross010 = 852,
		StoryCross011 = 3500,
		StoryCross012 = 3586,
		StoryCross013 = 10276,
		StoryCross014 = 10277,
	}

	/// <summary>
	/// This is the member count, not the highest ID, which is 10277.
	/// </summary>
	public const int STRING_COUNT = 14;

}
