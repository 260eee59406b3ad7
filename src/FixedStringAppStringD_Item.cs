/// <summary>
/// Gives 59 fixed integer identifiers names in ID, with STRING_COUNT holding that count.
/// </summary>
public class FixedStringAppStringD_Item
{
 
	/// <summary>
	/// A literal equal to the 59 members below; it must be edited by hand to stay in step.
	/// </summary>
	public const int STRING_COUNT = 59;
	
	public enum ID
	{
		/// <summary>
		/// Item001 to Item028 run from 861 to 888, so the value is 860 + suffix there (Item010 =
		/// 870).
		/// </summary>
		Item001 = 861,

		Item002 = 862,

		Item003 = 863,

		Item004 = 864,

		Item005 = 865,

		Item006 = 866,

		Item007 = 867,

		Item008 = 868,

		Item009 = 869,

		Item010 = 870,

		Item011 = 871,

		Item012 = 872,

		Item013 = 873,

		Item014 = 874,

		Item015 = 875,

		Item016 = 876,

		Item017 = 877,

		Item018 = 878,

		Item019 = 879,

		Item020 = 880,

		Item021 = 881,

		Item022 = 882,

		Item023 = 883,

		Item024 = 884,

		Item025 = 885,

		Item026 = 886,

		Item027 = 887,

		Item028 = 888,

		/// <summary>
		/// From here the values jump to later runs. Several sit next to ItemText ones: Item033 is
		/// 3414 and ItemText033 is 3415, and Item034 to Item037 (3926 to 3929) come just before
		/// ItemText034 to ItemText037 (3930 to 3933).
		/// </summary>
		Item029 = 2725,

		Item030 = 2726,

		Item031 = 2727,

		Item032 = 2728,

		Item033 = 3414,

		Item034 = 3926,

		Item035 = 3927,

		Item036 = 3928,

		Item037 = 3929,

		Item038 = 7085,

		Item039 = 7086,

		Item040 = 7087,

		Item041 = 8504,

		Item042 = 8505,

		Item043 = 8643,

		Item044 = 8646,

		Item045 = 9577,

		Item046 = 9578,

		Item047 = 9579,

		Item048 = 9580,

		Item049 = 9581,

		/// <summary>
		/// Item050 to Item059 take 10457 to 10466. ItemText052 to ItemText061 continue straight on
		/// at 10467 to 10476.
		/// </summary>
		Item050 = 10457,

		Item051 = 10458,

		Item052 = 10459,

		Item053 = 10460,

		Item054 = 10461,

		Item055 = 10462,

		Item056 = 10463,

		Item057 = 10464,

		Item058 = 10465,

		Item059 = 10466,

	}
}
