/// <summary>
/// Gives 64 fixed integer identifiers names in ID, with STRING_COUNT holding that count. Values
/// rise down the list, but the name suffixes do not follow value order everywhere.
/// </summary>
public class FixedStringAppStringD_ItemText
{
 
	/// <summary>
	/// A literal equal to the 64 members, including the two _01 entries and ItemText097.
	/// </summary>
	public const int STRING_COUNT = 64;
	
	public enum ID
	{
		/// <summary>
		/// ItemText001 to ItemText028 run from 1043 to 1070, so the value is 1042 + suffix there
		/// (ItemText020 = 1062).
		/// </summary>
		ItemText001 = 1043,

		ItemText002 = 1044,

		ItemText003 = 1045,

		ItemText004 = 1046,

		ItemText005 = 1047,

		ItemText006 = 1048,

		ItemText007 = 1049,

		ItemText008 = 1050,

		ItemText009 = 1051,

		ItemText010 = 1052,

		ItemText011 = 1053,

		ItemText012 = 1054,

		ItemText013 = 1055,

		ItemText014 = 1056,

		ItemText015 = 1057,

		ItemText016 = 1058,

		ItemText017 = 1059,

		ItemText018 = 1060,

		ItemText019 = 1061,

		ItemText020 = 1062,

		ItemText021 = 1063,

		ItemText022 = 1064,

		ItemText023 = 1065,

		ItemText024 = 1066,

		ItemText025 = 1067,

		ItemText026 = 1068,

		ItemText027 = 1069,

		ItemText028 = 1070,

		ItemText029 = 2722,

		ItemText030 = 2723,

		ItemText031 = 2724,

		ItemText032 = 2729,

		ItemText033 = 3415,

		ItemText034 = 3930,

		ItemText035 = 3931,

		ItemText036 = 3932,

		ItemText037 = 3933,

		/// <summary>
		/// ItemText006_01 and ItemText036_01 take 5204 and 5205. By value they follow ItemText037,
		/// not ItemText006 or ItemText036.
		/// </summary>
		ItemText006_01 = 5204,

		ItemText036_01 = 5205,

		ItemText038 = 7088,

		ItemText039 = 7089,

		ItemText040 = 7090,

		/// <summary>
		/// ItemText097 is 8009, which puts it by value between ItemText040 (7090) and ItemText041
		/// (8502).
		/// </summary>
		ItemText097 = 8009,

		ItemText041 = 8502,

		ItemText042 = 8503,

		ItemText043 = 8644,

		ItemText044 = 8647,

		/// <summary>
		/// ItemText045 and ItemText046 take 8724 and 8725. After them, ItemText047 to ItemText051
		/// (9582 to 9586) directly follow Item045 to Item049's 9577 to 9581, so the suffixes differ
		/// by two there.
		/// </summary>
		ItemText045 = 8724,

		ItemText046 = 8725,

		ItemText047 = 9582,

		ItemText048 = 9583,

		ItemText049 = 9584,

		ItemText050 = 9585,

		ItemText051 = 9586,

		ItemText052 = 10467,

		ItemText053 = 10468,

		ItemText054 = 10469,

		ItemText055 = 10470,

		ItemText056 = 10471,

		ItemText057 = 10472,

		ItemText058 = 10473,

		ItemText059 = 10474,

		ItemText060 = 10475,

		ItemText061 = 10476,

	}
}
