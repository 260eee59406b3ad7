/// <summary>
/// Gives 34 fixed integer identifiers names as ID members, with STRING_COUNT holding that count.
/// </summary>
public class FixedStringAppStringD_Event
{
 
	/// <summary>
	/// A literal kept equal to the 34 members of ID; it does not update itself.
	/// </summary>
	public const int STRING_COUNT = 34;
	
	public enum ID
	{
		Event001 = 3848,

		Event002 = 3849,

		Event003 = 4544,

		Event004 = 4545,

		Event005 = 4546,

		Event006 = 4547,

		Event007 = 4548,

		Event008 = 4939,

		Event009 = 4940,

		Event010 = 4941,

		Event011 = 5612,

		Event012 = 5613,

		Event013 = 5614,

		Event014 = 5615,

		Event015 = 5616,

		Event016 = 5617,

		Event017 = 5618,

		Event018 = 5619,

		Event019 = 5620,

		Event020 = 5621,

		/// <summary>
		/// The values jump here from 5621 to 7839. Casting an int in that gap, such as 6000, to ID
		/// gives a value with no member name.
		/// </summary>
		Event021 = 7839,

		Event022 = 7840,

		Event023 = 7841,

		Event024 = 7842,

		Event025 = 7843,

		Event026 = 8618,

		Event027 = 8619,

		Event028 = 8620,

		Event029 = 8621,

		Event030 = 9657,

		Event031 = 9658,

		Event032 = 9659,

		Event033 = 10232,

		Event034 = 10233,

	}
}
