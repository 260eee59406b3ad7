/// <summary>
/// Gives 46 fixed integer identifiers names in ID, with STRING_COUNT holding that total.
/// </summary>
public class FixedStringAppStringD_LastName
{
 
	/// <summary>
	/// A literal equal to the 46 members below, not derived from the enum.
	/// </summary>
	public const int STRING_COUNT = 46;
	
	public enum ID
	{
		/// <summary>
		/// L_Name001 to L_Name039 run from 198 to 236, so the value is 197 + suffix (L_Name010 =
		/// 207). F_Name001 begins at 237, directly after.
		/// </summary>
		L_Name001 = 198,

		L_Name002 = 199,

		L_Name003 = 200,

		L_Name004 = 201,

		L_Name005 = 202,

		L_Name006 = 203,

		L_Name007 = 204,

		L_Name008 = 205,

		L_Name009 = 206,

		L_Name010 = 207,

		L_Name011 = 208,

		L_Name012 = 209,

		L_Name013 = 210,

		L_Name014 = 211,

		L_Name015 = 212,

		L_Name016 = 213,

		L_Name017 = 214,

		L_Name018 = 215,

		L_Name019 = 216,

		L_Name020 = 217,

		L_Name021 = 218,

		L_Name022 = 219,

		L_Name023 = 220,

		L_Name024 = 221,

		L_Name025 = 222,

		L_Name026 = 223,

		L_Name027 = 224,

		L_Name028 = 225,

		L_Name029 = 226,

		L_Name030 = 227,

		L_Name031 = 228,

		L_Name032 = 229,

		L_Name033 = 230,

		L_Name034 = 231,

		L_Name035 = 232,

		L_Name036 = 233,

		L_Name037 = 234,

		L_Name038 = 235,

		L_Name039 = 236,

		/// <summary>
		/// L_Name040 to L_Name042 take 6481 to 6483, right after F_Name040 to F_Name042. L_Name043
		/// to L_Name046 take 8631 to 8634, right before F_Name043's 8635.
		/// </summary>
		L_Name040 = 6481,

		L_Name041 = 6482,

		L_Name042 = 6483,

		L_Name043 = 8631,

		L_Name044 = 8632,

		L_Name045 = 8633,

		L_Name046 = 8634,

	}
}
