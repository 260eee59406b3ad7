/// <summary>
/// Groups the fixed string IDs for the option screen: tab buttons, section headings with their
/// explanatory texts, choice buttons and confirmation dialogs. Members are declared in ascending
/// value order, and STRING_COUNT holds how many there are.
/// </summary>
public class FixedStringAppStringOption
{
    /// <summary>
    /// The 52 members fall into three blocks: 26 consecutive IDs from 2000 to 2025, 18 dialog IDs
    /// from 2115 to 2138, and 8 scattered IDs from 4866 to 7067.
    /// </summary>
    public const int STRING_COUNT = 52;
    public enum ID
    {
        Op_TabBtn01 = 2000,
        Op_TabBtn02 = 2001,
        Op_TabBtn03 = 2002,
        Op_Heading01_01 = 2003,
        Op_Heading01_02 = 2004,
        Op_Heading01_03 = 2005,
        Op_Btn_Default = 2006,
        Op_Heading02_01 = 2007,
        Op_Heading02_01_Text = 2008,
        Op_Btn_High = 2009,
        Op_Btn_Low = 2010,
        Op_Heading02_02 = 2011,
        Op_Heading02_02_Text = 2012,
        Op_Heading02_03 = 2013,
        Op_Heading02_03_Text = 2014,
        Op_Heading03_01 = 2015,
        Op_Heading03_01_Text = 2016,
        Op_SampleText = 2017,
        Op_Btn_Slow = 2018,
        Op_Btn_Normal = 2019,
        Op_Btn_Fast = 2020,
        Op_Btn_Bundle = 2021,
        Op_Heading03_02 = 2022,
        Op_Heading03_02_Text = 2023,
        Op_Heading03_03 = 2024,
        Op_Heading03_03_Text = 2025,
        Op_Dialog_Title01 = 2115,
        Op_Dialog_Text01 = 2116,
        Op_Dialog_Title02 = 2117,
        Op_Dialog_Text02 = 2118,
        Op_Dialog_Title03 = 2119,
        Op_Dialog_Text03 = 2120,
        Op_Dialog_Title04 = 2121,
        Op_Dialog_Text04 = 2122,
        Op_Dialog_Title05 = 2123,
        Op_Dialog_Text05 = 2124,
        /// <summary>
        /// Dialog IDs skip 2125 to 2129 and also 2131, so Title06 and Text06 are 2130 and 2132
        /// rather than adjacent values.
        /// </summary>
        Op_Dialog_Title06 = 2130,
        Op_Dialog_Text06 = 2132,
        Op_Dialog_Title07 = 2133,
        Op_Dialog_Text07 = 2134,
        Op_Dialog_Title08 = 2135,
        Op_Dialog_Text08 = 2136,
        Op_Dialog_Title09 = 2137,
        Op_Dialog_Text09 = 2138,
        Op_Heading03_04 = 4866,
        Op_Heading03_04_Text = 4867,
        Op_Heading03_05 = 6158,
        Op_Heading03_05_Text = 6159,
        Op_Heading03_06 = 6627,
        Op_Heading03_06_Text = 6628,
        Op_Btn_SelectBg = 6629,
        Op_Dialog_Title10 = 7067,
    }
}
