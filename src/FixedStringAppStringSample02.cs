/// <summary>
/// Twenty-nine sample string IDs, consecutive from 1 to 27, then 29 and 49.
/// </summary>
public class FixedStringAppStringSample02
{
    public const int STRING_COUNT = 29;
    public enum ID
    {
        Sample02_100 = 1,
        Sample02_101 = 2,
        Sample02_102 = 3,
        Sample02_103 = 4,
        /// <summary>
        /// Sample02_02 takes the value 5 between Sample02_103 and Sample02_105, so there is no
        /// Sample02_104. Sample02_01 comes last, at 49.
        /// </summary>
        Sample02_02 = 5,
        Sample02_105 = 6,
        Sample02_106 = 7,
        Sample02_107 = 8,
        Sample02_108 = 9,
        Sample02_109 = 10,
        Sample02_110 = 11,
        Sample02_111 = 12,
        Sample02_112 = 13,
        Sample02_113 = 14,
        Sample02_114 = 15,
        Sample02_115 = 16,
        Sample02_116 = 17,
        Sample02_117 = 18,
        Sample02_118 = 19,
        Sample02_119 = 20,
        Sample02_120 = 21,
        Sample02_121 = 22,
        Sample02_122 = 23,
        Sample02_123 = 24,
        Sample02_124 = 25,
        Sample02_125 = 26,
        Sample02_126 = 27,
        Sample02_127 = 29,
        Sample02_01 = 49,
    }
}
