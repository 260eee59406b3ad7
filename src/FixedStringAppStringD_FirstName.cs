/// <summary>
/// Gives 46 fixed integer identifiers names in ID, with STRING_COUNT holding that total.
/// </summary>
public class FixedStringAppStringD_FirstName
{
 
	/// <summary>
	/// A literal equal to the 46 members below, not derived from the enum.
	/// </summary>
	public const int STRING_COUNT = 46;
	
	public enum ID
	{
		/// <summary>
		/// F_Name001 to F_Name039 run from 237 to 275, so the value is 236 + suffix there
		/// (F_Name010 = 246). LastName's first run, 198 to 236, ends directly before 237.
		/// </summary>
		F_Name001 = 237,

		F_Name002 = 238,

		F_Name003 = 239,

		F_Name004 = 240,

		F_Name005 = 241,

		F_Name006 = 242,

		F_Name007 = 243,

		F_Name008 = 244,

		F_Name009 = 245,

		F_Name010 = 246,

		F_Name011 = 247,

		F_Name012 = 248,

		F_Name013 = 249,

		F_Name014 = 250,

		F_Name015 = 251,

		F_Name016 = 252,

		F_Name017 = 253,

		F_Name018 = 254,

		F_Name019 = 255,

		F_Name020 = 256,

		F_Name021 = 257,

		F_Name022 = 258,

		F_Name023 = 259,

		F_Name024 = 260,

		F_Name025 = 261,

		F_Name026 = 262,

		F_Name027 = 263,

		F_Name028 = 264,

		F_Name029 = 265,

		F_Name030 = 266,

		F_Name031 = 267,

		F_Name032 = 268,

		F_Name033 = 269,

		F_Name034 = 270,

		F_Name035 = 271,

		F_Name036 = 272,

		F_Name037 = 273,

		F_Name038 = 274,

		F_Name039 = 275,

		/// <summary>
		/// The values leave the first run here. F_Name040 to F_Name042 take 6478 to 6480, and
		/// F_Name043 to F_Name046 take 8635 to 8638.
		/// </summary>
		F_Name040 = 6478,

		F_Name041 = 6479,

		F_Name042 = 6480,

		F_Name043 = 8635,

		F_Name044 = 8636,

		F_Name045 = 8637,

		F_Name046 = 8638,

	}
}
