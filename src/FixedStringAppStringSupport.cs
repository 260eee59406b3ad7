/// <summary>
/// Declares twenty-three named string identifiers in a nested enum, with STRING_COUNT equal to that
/// member count.
/// </summary>
public class FixedStringAppStringSupport
{
    public enum ID
    {
        Su_Btn01 = 2028,
        Su_Btn02 = 2029,
        Su_Btn03 = 2030,
        Su_Btn04 = 2031,
        Su_Co_Heading01 = 2032,
        Su_Co_Heading01_Text = 2033,
        Su_Co_Heading02 = 2034,
        Su_CoHeading02_Text = 2035,
        Su_Co_Heading03 = 2036,
        Su_Co_Heading03_Text = 2037,
        Su_Co_Check01 = 2038,
        Su_Co_Check02 = 2039,
        Su_Co_Check03 = 2040,
        Su_Co_Check04 = 2041,
        Su_Co_Check05 = 2042,
        Su_Co_Text01 = 2043,
        Su_Co_Btn_Mail = 2044,
        /// <summary>
        /// Numbering jumps here from 2044 to 2103, so enum values cannot serve as offsets into a
        /// STRING_COUNT-sized array.
        /// </summary>
        Su_Mail_Text01 = 2103,
        Su_Mail_Text02 = 2104,
        Su_Dialog_Title01 = 2125,
        Su_Dialog_Text01 = 2126,
        Su_Dialog_Title02 = 3452,
        Su_Dialog_Text02 = 3453,
    }
    public const int STRING_COUNT = 23;
}
